/*
 * Edits one insurance plan record through a data-bound user control. InitDOControl must run first:
 * it takes the plan from the data object, throws away a payer that was created but never saved,
 * sets filters on the lookups and subscribes to the plan's column changes. LoadData fills the
 * controls and works out the radio states that have no stored column. Most settings come as a
 * radio pair: one button inherits the payer's value and the other uses the plan's own, and
 * CheckedChanged handlers keep the matching lookup enabled or required. SaveData clears the plan's
 * own value wherever the inherit option is chosen, then calls the base save.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Neo.Core;
using Neo.Core.Util;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Map.InsuranceNetworkProvider;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmControl
{
    public partial class ControlInsurancePlan : PrmDOUserControl
    {
        /// <summary>
        /// The plan being edited. It is set in InitDOControl from DataObject.GO, and every later
        /// method reads it without a null check, so InitDOControl must have run first.
        /// </summary>
        private InsurancePlan _insurancePlan;

        public ControlInsurancePlan()
        {
            InitializeComponent();
            // Runs after InitializeComponent because that method creates controlPhonePrimary and
            // sets this property to null.
            _planAddress.PhoneNumberTextBox = this.controlPhonePrimary.PhoneNumberTextBox;
        }

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);
            // The cast throws if the bound object is not an InsurancePlan.
            _insurancePlan = (InsurancePlan)DataObject.GO;

            // If we created a payer, but never saved, we have to get rid of it 
            if (_insurancePlan.InsuranceCarrier != null && _insurancePlan.InsuranceCarrier.IsCreated)
            {
                // The carrier's new Corporation is deleted before the carrier itself. The
                // reference is then set to null so the plan does not point at a deleted carrier.
                if (_insurancePlan.InsuranceCarrier.Corporation != null && _insurancePlan.InsuranceCarrier.Corporation.IsCreated)
                {
                    _insurancePlan.InsuranceCarrier.Corporation.Delete();
                }
                _insurancePlan.InsuranceCarrier.Delete();
                _insurancePlan.InsuranceCarrier = null;
            }

            // Two lookups share the FeeSchedule table and two share ListClaimFormat. These context
            // flags tell each pair apart, so one list offers amount-allowed schedules and the
            // other does not, and one offers paper formats and the other electronic ones.
            _findTextFeeSchedule.ControlContext.Add("IsAmountAllowed", false);
            _findTextAmountAllowed.ControlContext.Add("IsAmountAllowed", true);
            findPaperClaimFormat.ControlContext.Add("IsPaper", true);
            findElectronicClaimFormat.ControlContext.Add("IsPaper", false);
            _findTextAutoWriteoffAdjType.ControlContext.Add("AdjustmentsOnly", true);
            findTextControlPaperClaimDefaultOptions.ControlContext.Add("ListType", "PaperClaimOption");
            // Changes to InsuranceCarrierUid or UseCarrierAddress come back through
            // _insurancePlan_Updated, which rebinds the address and phone controls.
            AttachEntityObjectUpdateEventHandler((IEntityObject)_insurancePlan, new ColumnChangeBroker.ColumnChangeHandler(_insurancePlan_Updated));
        }

        public override void LoadData()
        {
            base.LoadData();

            // Spreads the single OrderDefaults string over the panel's controls. SaveData writes
            // it back with SaveDataString.
            DOControlUtility.LoadDataString(prmPanelOrderDefaults.Controls, _insurancePlan.OrderDefaults, true);
            _checkboxCarrierAddress.SetChecked(_insurancePlan.UseCarrierAddress, false);
            // radioFeeList has no ColumnName, so its state is derived here. For example, if
            // UseCarrierFeeSchedule and UseProviderFeeSchedule are both false, the plan's own fee
            // list is selected.
            radioFeeList.SetChecked(!radioUseCarrierFeeList.Checked && !radioUseProviderFeeList.Checked, false);

            // The reimbursement radios have no bound column, so an empty ReimbursementRuleUid
            // means the payer's rule is used. A non-empty Guid selects the plan's own rule and
            // enables the lookup.
            bool useCarrierRule = _insurancePlan.ReimbursementRuleUid.Equals(Guid.Empty);
            this.useCarrierRulePrmRadioButton.SetChecked(useCarrierRule, false);
            this.usePlanRulePrmRadioButton.SetChecked(!useCarrierRule, false);
            this.reimbursementRuleFindTextControl.Enabled = !useCarrierRule;

            // The checkbox is editable only when the plan keeps its own referral setting. This
            // matches the radio handlers further down.
            this.prmCheckBoxReferralRequired.Enabled = !_insurancePlan.UserCarrierReferralRequired;

            this.prmCheckBoxNoNetwork.Enabled = !_insurancePlan.UseCarrierNoNetwork;

            SetAddressControl();

            //This is a silly hack but neccessary to hook up the validation
            PrmLabel tempLabel = new PrmLabel();
            // Gives the reimbursement lookup a label with the text "Reimbursement Rule"; the
            // designer assigns it none.
            tempLabel.Visible = false;
            tempLabel.Text = "Reimbursement Rule";
            this.Controls.Add(tempLabel);
            this.reimbursementRuleFindTextControl.Label = tempLabel;

            // Always opens on Contact Info, overriding the designer's SelectedIndex of 1.
            this.prmTabControl1.SelectedTab = this.tabPageContactInfo;

            // New rows default both eligibility groups to the payer's setting. Setting Checked
            // raises the handlers, which mark the control modified.
            if (_insurancePlan.RowState == DataRowState.Added)
            {
                this.radioButtonEligibleAPCM.Checked = true;
                this.radioButtonCCMCPOBHIEligibity.Checked = true;
            }

            this.chkBoxAPCMPlanEligible.Enabled = !this.radioButtonEligibleAPCM.Checked;
            this.chkBoxCCMCPOBHIEligible.Enabled = !this.radioButtonCCMCPOBHIEligibity.Checked;

            // Reset last, so the changes made by loading above do not leave the control marked
            // dirty.
            Modified = false;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            #region 移除僅適用於佣金方塊的任何值
            // 若已經核取選項按鈕，則移除其下的任何值。
            if (radioFeeList.Checked)
            {
                // Own fee list chosen: both inherit flags are cleared and FeeScheduleUid is kept.
                _insurancePlan.UseProviderFeeSchedule = false;
                _insurancePlan.UseCarrierFeeSchedule = false;
            }
            else
            {
                // An inherit option is chosen, so any fee schedule picked earlier is dropped and
                // not saved with it.
                _insurancePlan.FeeScheduleUid = Guid.Empty; // 這很重要
                _insurancePlan.UseCarrierFeeSchedule = radioUseCarrierFeeList.Checked;
                _insurancePlan.UseProviderFeeSchedule = radioUseProviderFeeList.Checked;
            }

            // Each check below follows one rule: when the plan's own option is not checked, its
            // own value is reset to Guid.Empty or null, so only the inherited value applies.
            if (!radioAmountAllowedList.Checked)
                _insurancePlan.AmountAllowedFeeScheduleUid = Guid.Empty; // 這很重要

            //  若未設定，則設為空值
            if (!radioUsePlanAutoWriteoffAdjType.Checked)
                _insurancePlan.AutoWriteoffCreditTypeUid = Guid.Empty;  

            // 若尚未設定，設為 Null 
            if (!radioMemberIDFormat.Checked)
                _insurancePlan.MemberIDFormat = null;

            // 若尚未設定，設為 Null 
            if (!radioGroupIDFormat.Checked)
                _insurancePlan.GroupIDFormat = null;

            // 若尚未設定，設為空值
            if (!radioPlansPaperClaimFormat.Checked)
                _insurancePlan.PaperClaimFormatUid = Guid.Empty;

            // 若尚未設定，設為空值
            if (!radioPlansElectronicClaimFormat.Checked)
                _insurancePlan.ElectronicClaimFormatUid = Guid.Empty;

            if (!radioUseInsPlanAcctType.Checked)
                _insurancePlan.AccountTypeUid = Guid.Empty;

            if (!usePlanRulePrmRadioButton.Checked)
                _insurancePlan.ReimbursementRuleUid = Guid.Empty;

            String orderDefaults;

            // Collects the panel controls back into one string, the reverse of LoadDataString in
            // LoadData.
            DOControlUtility.SaveDataString(prmPanelOrderDefaults.Controls, out orderDefaults);
            _insurancePlan.OrderDefaults = orderDefaults;

            #endregion

            // An invalid auto-writeoff credit type shows the warning and makes the save return
            // false. Any other exception propagates to the caller.
            try {
                return base.SaveData(bBypassRequiredCheck);
            }
            catch (ListCreditType.InvalidAutowriteoffCreditTypeException e) {
                ControlInsuranceHelper.SetInvalidAutowriteoffCreditTypeWarning(this, false, e);
            }
            return false;
        }

        public override bool OKButtonInitEnabled
        {
            get
            {
                // The OK button starts disabled. OnChildModifiedChanged enables it after the first
                // change.
                return false;
            }
        }

        /// <summary>
        /// With the payer's address, the carrier's Corporation row is reloaded from the table and
        /// the address control is bound to it, read-only. Without a carrier the control is disabled
        /// and keeps its earlier binding. Otherwise the control edits the plan's own address. Every
        /// path ends by reloading it.
        /// </summary>
        protected void SetAddressControl()
        {
            if (_insurancePlan.UseCarrierAddress)
            {
                if (_insurancePlan.InsuranceCarrier != null)
                {
                    _insurancePlan.InsuranceCarrier.Context.ReloadObjectFromTable("Corporation", new object[] {
                            _insurancePlan.InsuranceCarrier.CorporationUid
                            });

                    _planAddress.InitDOControl(new PrmDataObject(_insurancePlan.InsuranceCarrier.Corporation));
                }

                _planAddress.Enabled = false;
            }
            else
            {
                _planAddress.InitDOControl(new PrmDataObject(_insurancePlan));
                _planAddress.Enabled = true;
            }

            _planAddress.LoadData();
        }

        /// <summary>
        /// A child data control counts only when its own Modified is true. Any other sender always
        /// marks the control dirty. The cast requires the form's AcceptButton to be a PrmButton.
        /// </summary>
        private void OnChildModifiedChanged(object sender, EventArgs e)
        {
            if (sender is PrmDOUserControl)
            {
                if (((PrmDOUserControl)sender).Modified)
                {
                    this.Modified = true;
                }
            }
            else
            {
                this.Modified = true;
            }

            if (this.Modified)
            {
                ((PrmButton)FindForm().AcceptButton).Enabled = true;
            }
        }

        /// <summary>
        /// The new payer is created in a separate object context and edited in a modal dialog. On
        /// OK, its CorporationUid becomes the plan's InsuranceCarrierUid, which raises
        /// _insurancePlan_Updated.
        /// </summary>
        private void _buttonCarrierCreate_Click(object sender, EventArgs e)
        {
            using (Neo.Core.ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                InsuranceCarrier carrier = new InsuranceCarrierFactory(context).CreateObject();

                using (FormEdit form = new FormEdit("Insurance Payer", new PrmDataObject(carrier), new ControlInsuranceCarrier()))
                {
                    if (form.ShowDialog(this.ParentForm) == DialogResult.OK)
                    {
                        _insurancePlan.InsuranceCarrierUid = carrier.CorporationUid;
                    }
                }
            }
        }

        private void _insurancePlan_Updated(object sender, DataColumnChangeEventArgs e)
        {
            string column = e.Column.ColumnName;

            if (column == "InsuranceCarrierUid" ||
                column == "UseCarrierAddress")
            {
                SetAddressControl();

                // Reloads the payer lookup so it shows the newly assigned carrier.
                fndPayer.LoadData();
                if (this._checkboxCarrierAddress.Checked)
                {
                    if (_insurancePlan != null && _insurancePlan.InsuranceCarrier != null
                        && _insurancePlan.InsuranceCarrier.Corporation != null)
                    {
                        // While the payer's address is used, the four phone boxes show the carrier
                        // corporation's numbers. They are blanked when no carrier is available.
                        this.controlPhonePrimary.TextPhone = _insurancePlan.InsuranceCarrier.Corporation.Phone1.PhoneNumber;
                        this.controlPhone2.TextPhone = _insurancePlan.InsuranceCarrier.Corporation.Phone2.PhoneNumber;
                        this.controlPhone3.TextPhone = _insurancePlan.InsuranceCarrier.Corporation.Phone3.PhoneNumber;
                        this.controlPhone4.TextPhone = _insurancePlan.InsuranceCarrier.Corporation.Phone4.PhoneNumber;
                    }
                    else
                    {
                        this.controlPhonePrimary.TextPhone = string.Empty;
                        this.controlPhone2.TextPhone = string.Empty;
                        this.controlPhone3.TextPhone = string.Empty;
                        this.controlPhone4.TextPhone = string.Empty;
                    }
                }
            }
        }

        private void UseCarrierMemberIDFormat_CheckedChanged(object sender, EventArgs e)
        {
            textMemberIDFormat.Enabled = !radioUseCarrierMemberIDFormat.Checked;
        }

        private void UseCarrierGroupIDFormat_CheckedChanged(object sender, EventArgs e)
        {
            textGroupIDFormat.Enabled = !radioUseCarrierGroupIDFormat.Checked;
        }

        private void FeeList_CheckedChanged(object sender, EventArgs e)
        {
            // The lookup is enabled, and required, only when the third option (the plan's own fee
            // list) is selected.
            _findTextFeeSchedule.Enabled = !radioUseCarrierFeeList.Checked && !radioUseProviderFeeList.Checked;
            _findTextFeeSchedule.Required = _findTextFeeSchedule.Enabled;
        }

        private void AmountAllowedList_CheckedChanged(object sender, EventArgs e)
        {
            _findTextAmountAllowed.Enabled = !radioUseCarrierAmountAllowedList.Checked;
            _findTextAmountAllowed.Required = _findTextAmountAllowed.Enabled;
        }

        private void _findTextAutoWriteoffAdjType_SelectionChanged(Object sender, EventArgs e)
        {
            // Selection can change before InitDOControl sets the data object; validation is
            // skipped then.
            if (_dataObject == null)
            {
                return;
            }
            String errorMessage;
            bool valid = ListCreditType.IsValidAutowriteoffCreditType(_dataObject.Context, _findTextAutoWriteoffAdjType.SelectedGuid, out errorMessage);
            // The exception object only carries the message to the helper, which shows or clears
            // the warning depending on valid; it is not thrown.
            ControlInsuranceHelper.SetInvalidAutowriteoffCreditTypeWarning(this, valid, new ListCreditType.InvalidAutowriteoffCreditTypeException(errorMessage));
        }

        private void AutoWriteoffAdjType_CheckedChanged(object sender, EventArgs e)
        {
            _findTextAutoWriteoffAdjType.Enabled = !radioUseCarrierAutoWriteoffAdjType.Checked;
            _findTextAutoWriteoffAdjType.Required = _findTextAutoWriteoffAdjType.Enabled;
        }

        private void radioPayersPaperClaimFormat_CheckedChanged(object sender, EventArgs e)
        {
            // Switching to the payer's format clears any format already picked, so no leftover
            // selection stays visible.
            if (radioPayersPaperClaimFormat.Checked && findPaperClaimFormat.SelectedGuid != Guid.Empty)
            {
                findPaperClaimFormat.Clear();
            }

            findPaperClaimFormat.Enabled = !radioPayersPaperClaimFormat.Checked;
            findPaperClaimFormat.Required = findPaperClaimFormat.Enabled;
        }

        private void radioPayersElectronicClaimFormat_CheckedChanged(object sender, EventArgs e)
        {
            if (radioPayersElectronicClaimFormat.Checked && findElectronicClaimFormat.SelectedGuid != Guid.Empty)
            {
                findElectronicClaimFormat.Clear();
            }

            findElectronicClaimFormat.Enabled = !radioPayersElectronicClaimFormat.Checked;
            findElectronicClaimFormat.Required = findElectronicClaimFormat.Enabled;
        }

        private void radioUseInsCarrierAcctType_CheckedChanged(object sender, EventArgs e)
        {
            // The two account-type handlers set the same state from opposite buttons. Unlike the
            // other lookups, this one is never made required.
            _findTextInsurancePlanAccountType.Enabled = !radioUseInsCarrierAcctType.Checked;
        }


        private void radioUseInsPlanAcctType_CheckedChanged(object sender, EventArgs e)
        {
            _findTextInsurancePlanAccountType.Enabled = radioUseInsPlanAcctType.Checked;
        }

        private void useCarrierRulePrmRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.reimbursementRuleFindTextControl.Enabled = !this.useCarrierRulePrmRadioButton.Checked;
            this.reimbursementRuleFindTextControl.Required = !this.useCarrierRulePrmRadioButton.Checked;
        }

        private void usePlanRulePrmRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            this.reimbursementRuleFindTextControl.Enabled = this.usePlanRulePrmRadioButton.Checked;
            // Enabled and Required track the plan option together, so a plan-specific rule must be
            // chosen before saving.
            this.reimbursementRuleFindTextControl.Required = this.usePlanRulePrmRadioButton.Checked;
        }

        private void prmRadioButtonReferralRequired_CheckedChanged(object sender, EventArgs e)
        {
            this.prmCheckBoxReferralRequired.Enabled = !this.prmRadioButtonReferralRequired.Checked;
        }

        private void prmRadioButtonPlanReferralRequired_CheckedChanged(object sender, EventArgs e)
        {
            this.prmCheckBoxReferralRequired.Enabled = this.prmRadioButtonPlanReferralRequired.Checked;
        }

        private void prmRadioButtonPlanNoNetwork_CheckedChanged(object sender, EventArgs e)
        {
            // Only the plan radio of this pair has a handler, and the pair shares one column. The
            // checkbox follows whichever button ends up checked.
            this.prmCheckBoxNoNetwork.Enabled = this.prmRadioButtonPlanNoNetwork.Checked;
        }


        private void radioPayersPaperClaimDefaultOption_CheckedChanged(object sender, EventArgs e)
        {
            if (radioPayersPaperClaimDefaultOption.Checked && findTextControlPaperClaimDefaultOptions.SelectedGuid != Guid.Empty)
            {
                findTextControlPaperClaimDefaultOptions.Clear();
                // Clear alone may leave a selected Guid, so the selection is also reset to
                // Guid.Empty.
                findTextControlPaperClaimDefaultOptions.SetSelectedItem(Guid.Empty);
            }

            findTextControlPaperClaimDefaultOptions.Enabled = !radioPayersPaperClaimDefaultOption.Checked;
            findTextControlPaperClaimDefaultOptions.Required = findTextControlPaperClaimDefaultOptions.Enabled;
        }


        private void _btnMapToProviders_Click(object sender, EventArgs e)
        {
            // Opens the provider-mapping window in plan mode for this plan's key.
            ControlMapInsuranceNetworkProvider.ShowMapInsuranceNetworkProvider(
                this.ParentForm,
                ControlMapInsuranceNetworkProviderModel.SelectionMode.InsurancePlan,
                _insurancePlan.InsurancePlanUid,
                false);
        }

        private void radioButtonEligibleAPCM_CheckedChanged(object sender, EventArgs e)
        {
            // The designer wires no ModifiedChanged event to these radios, so the handler marks
            // the control dirty itself.
            this.Modified = true;
            this.chkBoxAPCMPlanEligible.Enabled = !this.radioButtonEligibleAPCM.Checked;
        }

        private void radioButtonCCMCPOBHIEligibity_CheckedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
            this.chkBoxCCMCPOBHIEligible.Enabled = !this.radioButtonCCMCPOBHIEligibity.Checked;
        }
    }

}
