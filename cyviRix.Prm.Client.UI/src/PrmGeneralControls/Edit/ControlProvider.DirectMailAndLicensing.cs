/*
 * Implements the provider edit control's Direct Message account deletion, its licensing checkboxes
 * (telehealth and AMBI), and the reuse or creation of the provider toolbar. Deleting a Direct
 * Message user row runs a chain: a guard in the delete handler, a Yes/No confirmation, a remote
 * delete request, and then an audit entry, with any failure cancelling the row deletion. Each
 * license checkbox is enabled only when the system is licensed, and is unchecked again when no
 * seat is free for this provider. Product parameters and diagnosis range plans are read through
 * short-lived object contexts that are disposed after each query.
 */
using System;
using System.Net.Mail;
using System.Windows.Forms;

using Neo.Core;
using Neo.Framework;
using FrameworkBO.Util.DirectMail.Normailized;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage.Nitor;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Map.InsuranceNetworkProvider;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.Nitor;
using cyviRix.Prm.Client.UI.PrmGeneralControls.ToolBar;
using cyviRix.Framework.Audit;
using cyviRix.FrameworkBO.Interfaces;
using StructureMap;
using AppService.Core.Services.Users;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlProvider : PrmDOFormEditControl, cyviRix.Prm.Client.Interfaces.IControlConfiguration
    {
        /// <summary>
        /// Holds a toolbar that CreateToolbar either found in the parent form or added to it; it
        /// stays null until that method runs.
        /// </summary>
        private ProviderToolStrip providerToolBar;
        /// <summary>
        ///     Clears out the default coverage type if they user controlled account coverage type
        /// </summary>
        private void radioUseMainAccountCoverageType_CheckedChanged(object sender, EventArgs e)
        {
            // The coverage type lookup can be edited only while the account's own coverage type is
            // not in use.
            _findTextDefaultCoverageType.Enabled = !radioUseMainAccountCoverageType.Checked;

            if (radioUseMainAccountCoverageType.Checked)
            {
                _findTextDefaultCoverageType.Clear();

                // Marks the cleared lookup as modified, so the now empty value counts as a user
                // edit rather than an untouched field.
                _findTextDefaultCoverageType.Modified = true;
            }
        }

        private void LoadPatientMessagingData(Provider provider)
        {
 
        }

        private void SavePatientMessagingData(Provider provider)
        {
           
        }

        private void radioHCC_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void radioControlledSubstanceRxReportRdl_CheckedChanged(object sender, EventArgs e)
        {
            // The using block disposes the cursor on both exits, including the early return below.
            using (var cursor = new PrmCursor(this))
            {
                // The system format needs no custom report, so the lookup is disabled and no
                // longer required; otherwise a report must be picked.
                if (radioControlledSubstanceRxReportRdl_useSystemFormat.Checked)
                {
                    findControlledSubstanceRxReportRdl.Required = false;
                    findControlledSubstanceRxReportRdl.Enabled = false;
                    return;
                }

                findControlledSubstanceRxReportRdl.Required = true;
                findControlledSubstanceRxReportRdl.Enabled = true;
            }
        }

        

        

        private void prmUserControlSpreadDirectMail_OnDeleteDataObject(IEntityObject entityObject, System.ComponentModel.CancelEventArgs e)
        {
            // Does nothing if an earlier handler already cancelled, or if the row is not exactly a
            // DirectMailUser (the type check excludes subclasses).
            if (e.Cancel || entityObject.GetType() != typeof(DirectMailUser))
            {
                return;
            }

            var directMailUser = entityObject as DirectMailUser;
            if (directMailUser == null)
            {
                return;
            }
            // Rows that are not provider users, or that have no address or no transmission
            // configuration, are removed locally without a prompt or remote call.
            if (directMailUser.ProviderUid == Guid.Empty || !directMailUser.IsUser)
            {
                return;
            }
            if (string.IsNullOrEmpty(directMailUser.DirectMailAddress))
            {
                return;
            }

            if (directMailUser.TransmissionConfigurationUid == Guid.Empty)
            {
                return;
            }

            // Cancelling keeps the row when the user declines or the remote delete fails, so the
            // local list stays in step with the service.
            if (!DeleteDirectMailAccount(directMailUser))
            {
                e.Cancel = true;
            }
        }

        private bool DeleteDirectMailAccount(DirectMailUser directMailUser)
        {
            // The same warning text is shown in the confirmation and then written into the audit
            // entry.
            var warningText = NitorDirectMessageListProductParameterRepository.UserAccountDeletionWarning(Context);

            if (!ConfirmDirectMailAccountDeletion(directMailUser.DirectMailAddress, warningText))
            {
                return false;
            }

            // Remove this direct mail account
            var email = new MailAddress(directMailUser.DirectMailAddress);
            if (SendDeleteMailAccountRequest(directMailUser.TransmissionConfigurationUid, email))
            {
                // The audit entry is written only after the service reports success.
                CreateAuditEntryForDeletedDirectMailUser(directMailUser, warningText);
                return true;
            }
            return false;
        }

        private bool ConfirmDirectMailAccountDeletion(string address, string warningText)
        {
            return MessageBox.Show(
                       this,
                       $"Please confirm that you wish to delete the Direct Message Account: {address} {warningText}",
                       $"Confirm Direct Message Account Deletion",
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Warning
                       ) == DialogResult.Yes
                       ;
        }

        private bool SendDeleteMailAccountRequest(Guid transmissionConfigurationUid, MailAddress address)
        {
            // A null response counts as failure, just like Success being false.
            var deleteResponse = DirectMailRequests.DeleteUserAccount(transmissionConfigurationUid, address);
            if (deleteResponse != null && deleteResponse.Success)
            {
                return true;
            }

            // Shows the service's own message when it sent one; otherwise a generic failure
            // message is shown.
            if (deleteResponse != null && !string.IsNullOrEmpty(deleteResponse.ResponseMessage))
            {
                MessageBox.Show(
                    this,
                    $"Unable to delete account, Direct Message Service Error: {deleteResponse.ResponseMessage}",
                    $"Delete Direct Message Account",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                    );
                return false;
            }

            MessageBox.Show(
                this,
                $"Unable to delete account.",
                $"Delete Direct Message Account",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning
                );
            return false;
        }

        private void CreateAuditEntryForDeletedDirectMailUser(DirectMailUser directMailUser, string warningText)
        {
            // If the provider or person is not loaded, the name stays empty and the audit text
            // reads "for  address" with a double space.
            var name = string.Empty;
            if (directMailUser.Provider?.Person != null)
            {
                name = directMailUser.Provider.Person.FullName;
            }

            string addressID =
                $"Deleted Direct Message account for {name} {directMailUser.DirectMailAddress}. {warningText}";
            var userId = PrmApplication.RuntimeContext.CurrentUserGuid;
            // Uses the fixed category "directMessage" and the current user's guid as the actor.
            Auditing.WriteAudit(addressID, "directMessage", userId);
        }

        private void SetLicensedHealthcareProfessional(Provider provider)
        {
            // Does nothing for providers that are not flagged as users.
            if (!isUser)
            {
                return;
            }
            // A user record keyed by the person uid
            // is created when none exists, so a provider who is a user always ends up with both
            // licensed flags set.
            UserPRM user = provider.Context.GetObjectFromTable<UserPRM>(provider.PersonUid)
                ?? provider.Context.CreateObject<UserPRM>(provider.PersonUid);
            if (user != null)
            {
                if (!user.LicensedHealthcareProfessional || !user.LicensedCPOCCMProfessional)
                {
                    user.LicensedHealthcareProfessional = true;
                    user.LicensedCPOCCMProfessional = true;
                }
            }
        }

        private void BusinessObjectUpdated(Type businessObject, Guid uid, params object[] parms)
        {
            // The first parameter carries the identity validation flag; Convert.ToBoolean turns
            // true, "True" or 1 into true. Extra parameters are ignored, and an empty array leaves
            // the state as it is.
            if (parms.Length != 0)
            {
                var IDValidated = Convert.ToBoolean(parms[0]);
                SetIdentityValidationState(IDValidated);
            }
        }
        private void GenerateToolBar()
        {
            // The toolbar must exist before the events are wired; if none was found or created, no
            // handler is attached.
            CreateToolbar();
            GenerateToolBarEvents();
        }

        private void GenerateToolBarEvents()
        {
            if (providerToolBar != null)
            {
                providerToolBar.ValidateIDButton.Click += ValidateIDButton_Click;
            }
        }

        private void CreateToolbar()
        {
            // Searches the top panel for an existing ProviderToolStrip so that one already on the
            // form is reused instead of duplicated.
            providerToolBar = null;
            // Verify if there is a PrmForm toolstrip.
            foreach (Control c in ParentForm.ToolStripContainer.TopToolStripPanel.Controls)
            {
                providerToolBar = c as ProviderToolStrip;
                if (providerToolBar != null)
                {
                    break;
                }
            }
            if (providerToolBar == null)
            {
                Provider provider = this.DataObject.EO as Provider;
                // Suspending layout lets the strip be added with a single layout pass when
                // ResumeLayout runs.
                ParentForm.SuspendLayout();
                providerToolBar = new ProviderToolStrip(PrmApplication.ApplicationContext.MenuToolbarImageList);
                // The new strip gets its initial identity validation state from the provider
                // before it is shown; later changes arrive through BusinessObjectUpdated.
                SetIdentityValidationState(provider.IDValidated);
                ParentForm.ToolStripContainer.TopToolStripPanel.Controls.Add(providerToolBar);
                ParentForm.ResumeLayout();
            }
        }

        private void _btnMapToInsurancePlans_Click(object sender, EventArgs e)
        {
            // Nothing opens when no provider object is loaded.
            Provider provider = (Provider)DataObject.GO;

            if (provider != null)
            {
                // Opens the insurance network mapping in provider selection mode, keyed by the
                // provider's person uid.
                ControlMapInsuranceNetworkProvider.ShowMapInsuranceNetworkProvider(ParentForm, ControlMapInsuranceNetworkProviderModel.SelectionMode.Provider, provider.PersonUid, false);
            }
        }

        private Boolean routePatientPortalMessagesByServiceSiteOrProvider()
        {
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Only an active parameter row counts; a missing or inactive row, or one whose
                // BoolValue is false, makes the method return false.
                ListProductParameter productParameter = new ListProductParameterFactory(oc).FindFirst("ProductParameterUid={0} AND Inactive = {1}", new Object[] { SystemGuid.ProductParameter_PatientPortalRouteMessagesByServiceSite, false });

                if (productParameter != null && productParameter.BoolValue) return true;
                else return false;
            }
        }
                              
        private void findTextControlPlan_SelectionChanged(object sender, EventArgs e)
        {
            Provider provider = (Provider)DataObject.GO;

            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                RelDiagnosisRangePlanFactory planFactory = new RelDiagnosisRangePlanFactory(oc);
                // Loads every range plan link for the newly selected plan guid and hands them to
                // the provider, which syncs its own plan data against them.
                IEntityObjectList<RelDiagnosisRangePlan> plans = planFactory.Find("DiagnosisRangePlanUid = {0}", findTextControlPlan.SelectedGuid);
                provider.SyncDiagnosisRangePlan(plans, findTextControlPlan.SelectedGuid);
            }
        }

        private void SetLicensedForTelehealthCheckBoxEnabled(ObjectContext oc)
        {
            var service = PrmApplication.ApplicationContext.DependencyService.GetInstance<IDralerexTelehealthConfigService>();

            var isLicensed = service.IsTelehealthLicensed(oc);

            // The checkbox can be used only when telehealth is licensed for the system as a whole.
            prmCheckBoxTelehealthLicense.Enabled = isLicensed;
        }

        private void TelehealthLicensed_Click(object sender, EventArgs e)
        {
            // Only checking the box is validated; unchecking needs no free license.
            if (!prmCheckBoxTelehealthLicense.Checked)
            {
                return;
            }

            var oc = this.EO.Context;
            var service = PrmApplication.ApplicationContext.DependencyService.GetInstance<IDralerexTelehealthConfigService>();
            bool available = service.IsLicenseAvailable(oc, providerUid);

            // With no license left for this provider, the box is unchecked again after the
            // message, so the selection never stays on.
            if (!available)
            {
                MessageBox.Show(this, NoMoreLicensesAvailable, "Telehealth License", MessageBoxButtons.OK);
                prmCheckBoxTelehealthLicense.Checked = false;
            }
        }

        /// <summary>
        /// Configure the <see cref="prmCheckboxAMBI"/>
        /// </summary>
        /// <param name="oc"></param>
        private void SetLicensedForAMBICheckBoxEnabled(ObjectContext oc)
        {
            var configService = GetAMBIConfigService();

            var isLicensed = configService.IsLicensed(oc);

            // Mirrors the telehealth checkbox: enabled only when AMBI is licensed system-wide.
            prmCheckboxAMBI.Enabled = isLicensed;
        }

        /// <summary>
        /// Event Handler to check if an AMBI license is available when we click on the AMBI tracking checkbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AMBILicensed_Click(object sender, EventArgs e)
        {
            if (!prmCheckboxAMBI.Checked)
            {
                return;
            }

            var configService = GetAMBIConfigService();
            // Checks seat availability against the control's own entity context for this provider,
            // as the telehealth handler does.
            var available = configService.IsLicenseAvailable(this.EO.Context, providerUid);

            if (available)
            {
                return;
            }

            MessageBox.Show(this, NoMoreLicensesAvailable, "AMBI License", MessageBoxButtons.OK);
            prmCheckboxAMBI.Checked = false;
        }

        /// <summary>
        /// Get an AMBI Configuration service. 
        /// Lazy instantiation
        /// </summary>
        /// <returns></returns>
        private IAMBIConfigService GetAMBIConfigService()
        {
            // The service is resolved once and cached in the field, so both AMBI methods share one
            // instance; the telehealth service is instead resolved on every call.
            if (_ambiConfigService == null)
            {
                _ambiConfigService =
                    PrmApplication.ApplicationContext.DependencyService.GetInstance<IAMBIConfigService>();
            }
            return _ambiConfigService;
        }
    }
}
