/*
 * Backs the financial center edit screen, split into contact info, data security and statement
 * options tabs. The constructor links the address control to the first contact phone's textbox and
 * limits the statement model lookup to statements. InitDOControl loads the security rows, locks
 * the statement tab when practice settings don't run statements per financial center, hooks the
 * parent form's close-after-save, and sets up the merchant ID group. LoadData fills in a default
 * statement model and sets the due-date radios to match. SaveData checks the superbill prefix and
 * defaults the minimum amount before the base save. The radio and due-days handlers keep one rule:
 * a due-days value of 0 means due upon receipt, and any positive value means due in that many
 * days.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Financials.CreditCard;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlFinancialCenter : ControlGenericList
    {
        public ControlFinancialCenter()
        {
            InitializeComponent();
            _controlAddress.PhoneNumberTextBox = _controlPhone1.PhoneNumberTextBox;
            // The lookup's context is cleared first, so RootObjectType is the only entry left.
            statementModelfindControl.ControlContext.Clear();
            statementModelfindControl.ControlContext.Add("RootObjectType", "Statement");
        }

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);

            // The control must be hosted in a PrmDOForm, because this cast throws otherwise. If
            // the form is null, the event hookup below fails.
            PrmDOForm parentDOForm = (PrmDOForm)ParentForm;
            cyviRix.Prm.BusinessObject.FinancialCenter financialCenter = (cyviRix.Prm.BusinessObject.FinancialCenter)DataObject.GO;

            SecurityIds securityIds = SecurityControl.InitSecurityMask(financialCenter.Context, _securitySpread, null, Guid.Empty, SystemGuid.FinancialCenterDataSecurityUid);
            // This parent uid keys both the creator's row below and the Find that fills the
            // security grid.
            securityIds.ParentObjectUid = financialCenter.FinancialCenterUid;

            SecurityUserGroupFactory securityUserGroupFactory = new SecurityUserGroupFactory(financialCenter.Context);

            // For a new financial center, a permission row for the current user is built in the
            // center's own context before the grid is loaded.
            if (financialCenter.IsCreated)
            {
                //grant all security to the creator
                SecurityUserGroup securityUserGroup = securityUserGroupFactory.CreateObject();
                securityUserGroup.SecurityUid = SystemGuid.FinancialCenterDataSecurityUid;
                securityUserGroup.ObjectName = "financialcenterdata";
                securityUserGroup.ObjectUid = SystemGuid.FinancialCenterDataSecurityUid;
                securityUserGroup.ParentObjectUid = securityIds.ParentObjectUid;
                securityUserGroup.UserPRMUid = PrmApplication.RuntimeContext.CurrentUserGuid;
                securityUserGroup.Permission = new SecurityMask(16);
            }
            IEntityObjectList<SecurityUserGroup> securityUserGroupList =
                securityUserGroupFactory.Find("ParentObjectUid = {0}", securityIds.ParentObjectUid);
            _securitySpread.EntityObjectList = securityUserGroupList;

            // By default, StatementModel is required, but if this financial center
            // isn't using statements, then make it not required.
            statementModelfindControl.Required = true;

            // The temporary context lives only long enough to read practice settings.
            using (ObjectContext ctxt = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                IEntityObjectList<PracticeSettings> practiceSettingsList = new PracticeSettingsFactory(ctxt).FetchEntityList("GetPracticeSettings");
                // The code reads the first row without checking the count, so at least one
                // practice settings row must exist. The null check below covers only a null
                // element.
                PracticeSettings practiceSettings = practiceSettingsList[0];
                // Child controls are disabled one by one, but the loop walks only the tab's direct
                // children. The group boxes pass their disabled state on to the controls inside
                // them.
                if (null != practiceSettings && false == practiceSettings.StatementsByFinancialCenter)
                {
                    statementModelfindControl.Required = false;

                    // Also, since statements aren't done by financial center, making the rest of the controls uneditable
                    foreach (System.Windows.Forms.Control childControl in _tabPageStatement.Controls)
                    {
                        childControl.Enabled = false;
                    }
                }
            }

            // After a save closes the form, access control is reloaded so the runtime context
            // picks up this financial center.
            parentDOForm.ClosingAfterSave += new System.EventHandler(parentDOForm_ClosingAfterSave);

            // MerchantID text box properties
            var helper = new MerchantID();
            // The credit card group is shown only when deposits by financial center and a merchant
            // ID per financial center are both enabled.
            helper.ShowHideMerchantControls(PrmGroupBox_CCSettings);
            helper.SetDefaultMerchantText(PrmLabel_CCSettings_MerchantID_DisplayDefault);
        }

        protected override void InitUserDefined()
        {
            base.InitUserDefined();
            // The name box is forced back to enabled, whatever the base InitUserDefined set.
            _textBoxName.Enabled = true;
        }

        public override void LoadData()
        {
            base.LoadData();
            FinancialCenter financialCenter = (FinancialCenter)DataObject.GO;
            // The DB-null test comes first, so StatementModelUid is read only when the column has
            // a value. A null or empty guid shows the default template as the selection.
            if (financialCenter.IsDBNullValue("StatementModelUid") || financialCenter.StatementModelUid == Guid.Empty)
            {
                // Set up the default statement model.
                SelectedItem selItem = new SelectedItem();
                selItem.GuidKey = SystemGuid.DefaultStatementTemplateUid;
                selItem.Name = "Default Statement";
                statementModelfindControl.SelectedItems.Add(selItem);
                statementModelfindControl.ShowSelectedItems();
            }

            // Set the radio buttons to correspond to the current values.
            _numericUpDownDueDays.Enabled = _numericUpDownDueDays.Value > 0;
            if (_numericUpDownDueDays.Value > 0)
            {
                _radioDueInDays.Checked = true;
            }
            else
            {
                _radioDueUponReceipt.Checked = true;
            }
        }

        private void parentDOForm_ClosingAfterSave(object sender, EventArgs e)
        {
            // Reload RuntimeContext to reflect new Financial Center
            PrmApplication.ApplicationContext.LoadAccessControl();

            // This will signal any edit fields that might be hidden while bringing them up and might need to do updates, to do just that.
            if (sender is PrmDOForm && ((PrmDOForm)sender).DialogResult == DialogResult.OK)
            {
                // The current user is notified only when the form closed with OK, not on other
                // close results.
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.NotifyBusinessObjectUpdate(typeof(UserPRM), PrmApplication.RuntimeContext.CurrentUserGuid);
            }
        }

        private bool validateData()
        {
            if (_textSuperbillIDPrefix.Text.Length > 0)
            {
                // The pattern accepts letters only. For example, "AB" passes and "A1" fails, so
                // the save is cancelled and focus moves to the prefix box.
                Match result = Regex.Match(_textSuperbillIDPrefix.Text, "^[a-zA-Z]*$");
                if (!result.Success)
                {
                    MessageBox.Show("The Superbill ID prefix cannot contain non-alphabetic characters.", "Financial Center", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _textSuperbillIDPrefix.Focus();
                    return false;
                }
            }
            return true;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (!validateData())
            {
                return false;
            }
            // An empty minimum amount is replaced in both the textbox and the entity, so 1.00 is
            // what the base save sees.
            if (String.IsNullOrEmpty(prmStatementMinimumAmount.Text))
            {
                prmStatementMinimumAmount.Text = "1.00";
                FinancialCenter financialCenter = (FinancialCenter)DataObject.EO;
                financialCenter.StatementMinimumAmount = 1;
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        private void findTextControlExcludeSuperbillStatus_SelectionChanged(object sender, EventArgs e)
        {
            // The tooltip copies the shown text after each change, so a long multi-select list can
            // still be read by hovering.
            findTextControlExcludeSuperbillStatus.ToolTipText = findTextControlExcludeSuperbillStatus.Text;
        }

        private class MerchantID
        {
            private CreditCardParameterRepository _repository;
            
            private CreditCardParameterRepository repository
            {
                get { return _repository; }
                set { _repository = value; }
            }

            /// <summary>
            /// When no repository is cached, each read builds a new one through Factory from a
            /// fresh default context. That context is disposed as the getter returns, so
            /// ShowHideMerchantControls builds twice.
            /// </summary>
            private CreditCardParameterRepository Repository
            {
                get
                {
                    if (repository != null)
                    {
                        return repository;
                    }
                    using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        return CreditCardParameterRepository.Factory(context);
                    }
                }
            }

            public void ShowHideMerchantControls(PrmGroupBox group)
            {
                var visible = Repository.IsDepositsByFinancialCenterEnabled && Repository.IsMerchantIdPerFinancialCenterEnabled;
                group.Visible = visible;
            }

            private const string defaultMerchantFormatString = "If you would like to use a merchant ID other than the the default ({0}), type the value here.";

            public void SetDefaultMerchantText(TextBox defaultText)
            {
                // A null merchant ID is shown as "<undefined>" in the format text.
                var merchantId = Repository.MerchantId ?? "<undefined>";
                defaultText.Text = String.Format(defaultMerchantFormatString, merchantId); 
            }
        }

        private void PrmLabel_CCSettings_MerchantID_DisplayDefault_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Both radios share this handler, so it runs for the radio being checked and the one being
        /// unchecked. The outcome depends only on which radio is checked, so running it twice is
        /// harmless. When switching to due-in-days, 0 is raised to 1; for example, 0 becomes 1 and
        /// the box is enabled, while 15 stays 15.
        /// </summary>
        private void _radioDue_CheckedChanged(object sender, EventArgs e)
        {
            if (_radioDueUponReceipt.Checked)
            {
                _numericUpDownDueDays.Value = 0;
                _numericUpDownDueDays.Enabled = false;
            }
            else
            {
                if (_numericUpDownDueDays.Value == 0)
                {
                    _numericUpDownDueDays.Value = 1;
                }
                _numericUpDownDueDays.Enabled = true;
            }
        }

        private void _numericUpDownDueDays_ValueChanged(object sender, EventArgs e)
        {
            // Dropping to 0 checks "Due Upon Receipt". The radio handler then sets 0 again, which
            // is no change, and disables the box.
            if (_numericUpDownDueDays.Value <= 0)
            {
                _radioDueUponReceipt.Checked = true;
            }
        }
    }
}
