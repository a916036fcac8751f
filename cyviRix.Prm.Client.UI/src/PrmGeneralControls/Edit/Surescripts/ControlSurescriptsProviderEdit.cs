/*
 * Drives the EPCS, phone, direct-address and directory-transmission parts of the provider
 * directory edit control. LoadEPCSValues sets the EPCS checkbox, panels and buttons from the
 * provider's current state and locks or unlocks the name boxes; it calls the gold setup before
 * SetEPCSLegacyButtons, and each hides its own controls first. SubscribeToEvents and
 * UnsubscribeFromEvents attach and detach one matching set of handlers on the child phone and
 * direct-address controls. CreateNormalizedProviderDirectory builds a normalized record into a
 * field and, for a new SPI, copies its identifiers into providerDirectory, while
 * DetermineDifferences turns the field link labels on or off. TransmitProviderDirectoryUpdates
 * reloads the record in a child context, clears the default flag on other active records with the
 * same direct address, transmits, and saves the child context only when transmission succeeds.
 */
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Framework.NeoWrapper;

using System;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using FrameworkBO;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Organization;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail;
using ApplicationServer.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;
using System.Xml.Linq;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.EPCS;
using System.Drawing.Printing;
using Prm.Client.UtilityLibrary;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Surescripts
{
	/// <summary>
	/// Summary description for [ControlSurescriptsProviderEdit].
	/// </summary>
	public partial class ControlSurescriptsProviderEdit : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, cyviRix.Prm.Client.Interfaces.IControlProviderEdit
	{
        /// <summary>
        /// Resets the action method to EPCS_NONE and hides the legacy panel, label and all three
        /// buttons before any check, so every early return leaves the legacy section hidden. The
        /// gold and legacy lookups use providerDirectory.ProviderUid, while the license and
        /// first-EPCS checks use the providerUid argument; LoadEPCSValues passes the same value for
        /// both.
        /// </summary>
        void SetEPCSLegacyButtons(UserPRM user, Guid providerUid)
        {
            grantEPCSLegacyActionMethod = EPCSActionMethod.EPCS_NONE;
            prmPanelEPCSLegacy.Visible = false;
            prmLabelEPCSLegacy.Visible = false;
            SetButtonVisibility(prmButtonEnableEPCS, false);
            SetButtonVisibility(prmButtonRevokeEPCS, false);
            SetButtonVisibility(prmButtonAddEPCSDevice, false);

            // A product parameter looked up by a fixed id; when it exists and is true, the legacy
            // section stays hidden for every user.
            ListProductParameter par = new ListProductParameterFactory(Context).FindObject(Guid.Parse("E101B11C-96F3-4B56-918B-178A6A613AA1"));
            if (par != null && par.BoolValue)
                return;

            // verify that provider doesn't have EPCS GOLD
            if (EPCSGold.IsProviderIDProofed(Context, providerDirectory.ProviderUid))
                return;

            // A legacy record is loaded only when the context-level check reports the provider as
            // legacy, so grant starts true exactly when no record was found.
            var eLegacy = EPCSNet.IsProviderEPCSLegacy(Context, providerDirectory.ProviderUid) ? new ProviderEPCSFactory(Context).FindObject(providerDirectory.ProviderUid) : null;
            var grant = eLegacy == null;
            if (eLegacy != null)
            {
                // XDocument.Parse throws on null or malformed XML, which would leave the method
                // with every legacy control already hidden.
                XDocument xdoc = XDocument.Parse(eLegacy.DigitalSignatureXML);
                // Even with a record loaded, grant is worked out again from the record itself, so
                // a record that does not count as legacy offers Enable instead of Revoke.
                grant = !EPCSNet.IsProviderEPCSLegacy(eLegacy);
            }
            // Only clinical administrators get any legacy controls; for everyone else the hidden
            // state from the top of the method stands.
            if (IsClinicalAdministrator(user))
            {
                if (grant)
                {
                    // With no EPCS license for the provider (checked with false as its second
                    // argument), nothing is shown and the action stays EPCS_NONE.
                    if (CheckEPCSLicense(providerUid, false))
                    {
                        // A provider's first EPCS grant needs two extra conditions: the
                        // server-side CanEnableEPCS check must pass and no provider bootstrap
                        // request may be outstanding. If either fails, Enable stays hidden.
                        if (EPCSNet.IsFirstEPCS(Context, providerUid))
                        {
                            if (EPCSNet.CanEnableEPCS(user, providerUid, PrmApplication.RuntimeContext.Server) && !AnyOutstandingProviderEPCSBootstrapRequests())
                            {
                                prmPanelEPCSLegacy.Visible = true;
                                prmLabelEPCSLegacy.Visible = true;
                                // The action method records which grant path the Enable button
                                // takes: the first-provider path here, EPCS_NORMAL in the else
                                // branch.
                                grantEPCSLegacyActionMethod = EPCSActionMethod.EPCS_IS_FIRST_PROVIDER_EPCS;
                                SetButtonVisibility(prmButtonEnableEPCS, true);
                            }
                        }
                        else
                        {
                            prmPanelEPCSLegacy.Visible = true;
                            prmLabelEPCSLegacy.Visible = true;
                            grantEPCSLegacyActionMethod = EPCSActionMethod.EPCS_NORMAL;
                            SetButtonVisibility(prmButtonEnableEPCS, true);
                        }
                    }
                }
                else
                {
                    // Already-legacy providers get Revoke and Add Device in place of Enable, and
                    // grantEPCSLegacyActionMethod keeps EPCS_NONE.
                    prmPanelEPCSLegacy.Visible = true;
                    prmLabelEPCSLegacy.Visible = true;
                    SetButtonVisibility(prmButtonRevokeEPCS, true);
                    SetButtonVisibility(prmButtonAddEPCSDevice, true);
                }
            }
        }

        /// <summary>
        /// The EPCS checkbox starts disabled and is enabled only inside the saved-record branch.
        /// </summary>
        void LoadEPCSValues()
        {
            prmCheckBoxProviderDirectoryEPCS.Enabled = false;
            // The EPCS buttons are evaluated only for a record that already exists and has a
            // provider. Gold status and gold buttons run first, then the legacy buttons, all
            // checked against the current user.
            if (!providerDirectory.IsCreated && providerDirectory.ProviderUid != Guid.Empty)
            {
                SetEPCSGoldPrescriberStatus(false);
                var user = new UserPRMFactory(Context).FindObject(PrmApplication.RuntimeContext.CurrentUserGuid);
                SetEPCSGoldButtons(user, providerDirectory.ProviderUid);
                SetEPCSLegacyButtons(user, providerDirectory.ProviderUid);
                // The checkbox can be changed only when the provider is already EPCS gold or
                // legacy.
                prmCheckBoxProviderDirectoryEPCS.Enabled = EPCSGold.IsProviderEPCSGold(Context, providerDirectory.ProviderUid) || EPCSNet.IsProviderEPCSLegacy(Context, providerDirectory.ProviderUid);
            }
            else
            {
                // A new record or one without a provider hides both panels plus the gold
                // access-control and revoke buttons.
                prmPanelEPCSGold.Visible = false;
                SetButtonVisibility(prmButtonLogicalAccessControlEPCSGold, false);

                prmPanelEPCSLegacy.Visible = false;
                SetButtonVisibility(prmButtonRevokeEPCS, false);
            }
            // The name lock runs after either branch, using whatever ProviderUid the record holds
            // at this point.
            if (EPCSGold.IsProviderEPCSGold(Context, providerDirectory.ProviderUid) || EPCSNet.IsProviderEPCSLegacy(Context, providerDirectory.ProviderUid))
            {
                prmTextBoxProviderDirectoryLastName.ReadOnly = true;
                prmTextBoxProviderDirectoryFirstName.ReadOnly = true;

                // The comparison ignores case through ToUpper, so "smith" and "SMITH" count as a
                // match and raise no message.
                if (providerDirectory.FirstName.ToUpper() != providerDirectory.Provider.ProviderEPCSProvider.FirstName.ToUpper() ||
                    providerDirectory.LastName.ToUpper() != providerDirectory.Provider.ProviderEPCSProvider.LastName.ToUpper())
                {
                    // With no organization returned by EPCSGold.GetOrganization, the record and
                    // text boxes are reset to the names stored with the EPCS provider, and the
                    // user is asked to transmit. With an organization, the user only sees a
                    // warning and the differing names stay.
                    if (EPCSGold.GetOrganization(Context) == null)
                    {
                        providerDirectory.FirstName = providerDirectory.Provider.ProviderEPCSProvider.FirstName;
                        providerDirectory.LastName = providerDirectory.Provider.ProviderEPCSProvider.LastName;

                        prmTextBoxProviderDirectoryFirstName.Text = providerDirectory.Provider.ProviderEPCSProvider.FirstName;
                        prmTextBoxProviderDirectoryLastName.Text = providerDirectory.Provider.ProviderEPCSProvider.LastName;
                        MessageBox.Show("ePrescribe First and Last Name does not match name when EPCS rights were granted.  Please Transmit changes to set the SPI Name to be the same.");
                    }
                    else
                    {
                        MessageBox.Show("ePrescribe First and Last Name does not match name when EPCS rights were granted.");
                    }
                }

                // The current user is looked up again here because the lookup in the branch above
                // is not in scope.
                var user = new UserPRMFactory(Context).FindObject(PrmApplication.RuntimeContext.CurrentUserGuid);

                // If they have agreed to organizational ID Proofing, allow names to be changed.
                if (IsClinicalAdministrator(user) && !EPCSGold.IsProviderEPCSGold(Context, providerDirectory.ProviderUid) && (EPCSGold.GetOrganization(Context) != null))
                {
                    // This unlock applies only to providers who are not EPCS gold; a gold
                    // provider's names stay read-only even with an organization present.
                    prmTextBoxProviderDirectoryLastName.ReadOnly = false;
                    prmTextBoxProviderDirectoryFirstName.ReadOnly = false;
                }
            }


        }

        /// <summary>
        /// Every subscription here has a matching removal in UnsubscribeFromEvents; adding a
        /// handler in one without the other would make it fire twice after a later subscribe.
        /// </summary>
        private void SubscribeToEvents()
        {
            controlPhoneMain.PhoneNumberTextBox.TextBoxChanged += new System.EventHandler(controlPhoneMain_TextBoxChanged);
            controlPhoneFax.PhoneNumberTextBox.TextBoxChanged += new System.EventHandler(controlPhoneFax_TextBoxChanged);
            controlPhone3.PhoneNumberTextBox.TextBoxChanged += new System.EventHandler(controlPhone3_TextBoxChanged);
            controlPhone4.PhoneNumberTextBox.TextBoxChanged += new System.EventHandler(controlPhone4_TextBoxChanged);
            controlPhone5.PhoneNumberTextBox.TextBoxChanged += new System.EventHandler(controlPhone5_TextBoxChanged);
            controlPhone6.PhoneNumberTextBox.TextBoxChanged += new System.EventHandler(controlPhone6_TextBoxChanged);

            // This is required because the Phone Numbers aren't newly selected, only existing one's are.
            controlPhoneMain.PhoneTypeFindTextControl.SelectionChanged += new System.EventHandler(MainPhoneType_SelectionChanged);
            // For the main and fax lines, ModifiedChanged goes to the same handler as
            // SelectionChanged, so editing the type text also runs it; phones 3 to 6 listen to
            // SelectionChanged only.
            controlPhoneMain.PhoneTypeFindTextControl.ModifiedChanged += MainPhoneType_SelectionChanged;
            controlPhoneFax.PhoneTypeFindTextControl.SelectionChanged += new System.EventHandler(FaxPhoneType_SelectionChanged);
            controlPhoneFax.PhoneTypeFindTextControl.ModifiedChanged += FaxPhoneType_SelectionChanged;
            controlPhone3.PhoneTypeFindTextControl.SelectionChanged += new System.EventHandler(Phone3PhoneType_SelectionChanged);
            controlPhone4.PhoneTypeFindTextControl.SelectionChanged += new System.EventHandler(Phone4PhoneType_SelectionChanged);
            controlPhone5.PhoneTypeFindTextControl.SelectionChanged += new System.EventHandler(Phone5PhoneType_SelectionChanged);
            controlPhone6.PhoneTypeFindTextControl.SelectionChanged += new System.EventHandler(Phone6PhoneType_SelectionChanged);
            // Direct-address edits and deletions come back through OnDirectAddressChanged and
            // OnDirectAddressDeleted, which keep providerDirectory and the default-location
            // checkbox in step.
            controlDirectAddressEdit.DirectAddressChanged += new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.ControlDirectAddressEdit.DirectAddressChangedEventHandler(OnDirectAddressChanged);
            controlDirectAddressEdit.DirectAddressDeleted += new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.ControlDirectAddressEdit.DirectAddressDeletedEventHandler(OnDirectAddressDeleted);
        }

        /// <summary>
        /// Removing with new delegate instances works because C# delegates compare equal when their
        /// target and method match.
        /// </summary>
        private void UnsubscribeFromEvents()
        {
            controlPhoneMain.PhoneNumberTextBox.TextBoxChanged -= new System.EventHandler(controlPhoneMain_TextBoxChanged);
            controlPhoneFax.PhoneNumberTextBox.TextBoxChanged -= new System.EventHandler(controlPhoneFax_TextBoxChanged);
            controlPhone3.PhoneNumberTextBox.TextBoxChanged -= new System.EventHandler(controlPhone3_TextBoxChanged);
            controlPhone4.PhoneNumberTextBox.TextBoxChanged -= new System.EventHandler(controlPhone4_TextBoxChanged);
            controlPhone5.PhoneNumberTextBox.TextBoxChanged -= new System.EventHandler(controlPhone5_TextBoxChanged);
            controlPhone6.PhoneNumberTextBox.TextBoxChanged -= new System.EventHandler(controlPhone6_TextBoxChanged);

            controlPhoneMain.PhoneTypeFindTextControl.SelectionChanged -= new System.EventHandler(MainPhoneType_SelectionChanged);
            controlPhoneMain.PhoneTypeFindTextControl.ModifiedChanged -= MainPhoneType_SelectionChanged;
            controlPhoneFax.PhoneTypeFindTextControl.SelectionChanged -= new System.EventHandler(FaxPhoneType_SelectionChanged);
            controlPhoneFax.PhoneTypeFindTextControl.ModifiedChanged -= FaxPhoneType_SelectionChanged;
            controlPhone3.PhoneTypeFindTextControl.SelectionChanged -= new System.EventHandler(Phone3PhoneType_SelectionChanged);
            controlPhone4.PhoneTypeFindTextControl.SelectionChanged -= new System.EventHandler(Phone4PhoneType_SelectionChanged);
            controlPhone5.PhoneTypeFindTextControl.SelectionChanged -= new System.EventHandler(Phone5PhoneType_SelectionChanged);
            controlPhone6.PhoneTypeFindTextControl.SelectionChanged -= new System.EventHandler(Phone6PhoneType_SelectionChanged);
            controlDirectAddressEdit.DirectAddressChanged -= new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.ControlDirectAddressEdit.DirectAddressChangedEventHandler(OnDirectAddressChanged);
            controlDirectAddressEdit.DirectAddressDeleted -= new cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.ControlDirectAddressEdit.DirectAddressDeletedEventHandler(OnDirectAddressDeleted);
        }

        /// <summary>
        /// organizationName stays empty when no parent organization directory is found for the
        /// integration partner.
        /// </summary>
        void CreateNormalizedProviderDirectory()
        {
            string organizationName = string.Empty;
            var organizationDirectory = new cyviRix.Prm.BusinessObject.NonEntityObjects.Organization.OrganizationRepository()
                .ParentOrganizationDirectory(DataObject.Context, SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid);
            if (organizationDirectory != null)
                organizationName = organizationDirectory.OrganizationName;

            var normalizedPDCreator = new global::FrameworkBO.Util.Surescripts.NormalizedProviderDirectoryCreator();
            // The result is kept in normalizedProviderDirectory, built from the provider entity,
            // the parent organization name and the record's SPI.
            normalizedProviderDirectory = normalizedPDCreator.Create(
                FindProvider(providerDirectory.ProviderUid),
                organizationName,
                providerDirectory.SPI
                );

            // Only a new SPI takes the normalized identifiers wholesale; an existing record keeps
            // its own values here.
            if (IsNewSPI)
            {
                providerDirectory.NPI = normalizedProviderDirectory.NPI;
                providerDirectory.DEANumber = normalizedProviderDirectory.DEANumber;
                providerDirectory.StateLicenseNumber = normalizedProviderDirectory.StateLicenseNumber;
                providerDirectory.CertificateToPrescribe = normalizedProviderDirectory.CertificateToPrescribe;
                providerDirectory.UPIN = normalizedProviderDirectory.UPIN;
                providerDirectory.MedicareNumber = normalizedProviderDirectory.MedicareNumber;
                providerDirectory.MedicaidNumber = normalizedProviderDirectory.MedicaidNumber;
                providerDirectory.SocialSecurity = normalizedProviderDirectory.SocialSecurityNumber;
                providerDirectory.Data2000WaiverID = normalizedProviderDirectory.Data2000WaiverID;
                providerDirectory.HIN = normalizedProviderDirectory.HIN;
                providerDirectory.StateControlSubstanceNumber = normalizedProviderDirectory.StateControlSubstanceNumber;
                providerDirectory.REMSHealthcareProviderEnrollmentID = normalizedProviderDirectory.REMSHealthcareProviderEnrollmentID;
                providerDirectory.MutuallyDefined = normalizedProviderDirectory.MutuallyDefined;
            }
        }

        /// <summary>
        /// Loads the provider through DataObject.Context and returns whatever the factory finds,
        /// with no check for a missing provider.
        /// </summary>
        private Provider FindProvider(Guid providerUid)
        {
            var f = new ProviderFactory(DataObject.Context);
            var provider = f.FindObject(providerUid);
            return provider;
        }

        /// <summary>
        /// Returns whether transmission succeeded. All work happens in a child context of
        /// DataObject.Context, so the reload and its changes stay apart from the control's own
        /// context until SaveChanges is called.
        /// </summary>
        private bool TransmitProviderDirectoryUpdates(Guid providerDirectoryUid)
        {
            using (var secondaryContext = ObjectContextFactory.CreateChildContext(DataObject.Context, "PerformWorkOnSave"))
			{
                var pd = new ProviderDirectoryRepository().ProviderDirectory(secondaryContext, providerDirectoryUid);
                // Clearing defaults on other records runs before transmission and saves in its own
                // context, so those changes stand even if this transmission then fails.
                TurnOffDefaultAtOtherProvidersOrOrganizations(pd);
                var transmissionResult = new ProviderDirectoryTransmitter().Transmit(PrmApplication.RuntimeContext.Server, pd);
				// On failure the child context is disposed without SaveChanges and the error text
				// is shown as a warning.
				if (transmissionResult.Success)
					secondaryContext.SaveChanges();
				else
					MessageBox.Show("Error Transmitting Provider Directory: " + transmissionResult.Error, "ProviderDirectory",
						MessageBoxButtons.OK, MessageBoxIcon.Warning);

				return transmissionResult.Success;
			}
        }

        /// <summary>
        /// Conflicts are possible only when this record has direct mail enabled, is the default
        /// location service level, and has a non-empty direct address; otherwise there is nothing
        /// to clear.
        /// </summary>
        private static void TurnOffDefaultAtOtherProvidersOrOrganizations(ProviderDirectory pd)
        {
            if (!pd.IsDirectMailEnabled || !pd.IsDefaultLocationServiceLevel || String.IsNullOrEmpty(pd.DirectAddress))
                return;

            // Uses a fresh default object context, not the caller's child context, so these flag
            // changes save on their own.
            using (var locationContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
				bool mustSave = false;
                mustSave = TurnOffDefaultForOtherProviders(pd, locationContext);
                // The organization call comes before the || so it always runs. Written as mustSave
                // || ..., it would be skipped whenever a provider had already been cleared.
                mustSave = TurnOffDefaultForOtherOrganizations(pd, locationContext) || mustSave;
                if (mustSave)
                    locationContext.SaveChanges();
            }
        }

        /// <summary>
        /// Returns true when at least one organization directory was changed. Each active
        /// organization directory with the same direct address that is a default loses the flag and
        /// is transmitted, and the flag is cleared whatever that transmission returns.
        /// </summary>
        private static bool TurnOffDefaultForOtherOrganizations(ProviderDirectory pd, ObjectContext locationContext)
        {
            bool mustSave = false;
            var of = new OrganizationDirectoryFactory(locationContext);
            var ods = of.Find("Inactive = 0 and DirectAddress = {0}", pd.DirectAddress);
            foreach (var ox in ods.Cast<OrganizationDirectory>()
                                  .Where(ox => ox.IsDefaultLocationServiceLevel))
            {
                mustSave = true;
                ox.IsDefaultLocationServiceLevel = false;
                var transmissionResult = new Organization.Surescripts.OrganizationDirectoryTransmitter().Transmit(PrmApplication.RuntimeContext.Server, ox);
            }
            return mustSave;
        }

        private static bool TurnOffDefaultForOtherProviders(ProviderDirectory pd, ObjectContext locationContext)
        {
            bool mustSave = false;
            var pf = new ProviderDirectoryFactory(locationContext);
            // Excludes this record by its uid so its own default flag is never cleared. Example:
            // three active records share an address and two are defaults, one of them pd; only the
            // other default is cleared.
            var pds = pf.Find("Inactive = 0 and DirectAddress = {0} and ProviderDirectoryUid != {1}",
                pd.DirectAddress, pd.ProviderDirectoryUid);
            foreach (var px in pds.Cast<ProviderDirectory>()
                                  .Where(px => px.IsDefaultLocationServiceLevel))
            {
                mustSave = true;
                px.IsDefaultLocationServiceLevel = false;
                var transmissionResult = new ProviderDirectoryTransmitter().Transmit(PrmApplication.RuntimeContext.Server, px);
            }
            return mustSave;
        }

        /// <summary>
        /// A newly created record has nothing to compare against, so all links are disabled; an
        /// existing record has each link enabled only where its own check finds a difference.
        /// </summary>
        private void DetermineDifferences()
        {
            if (providerDirectory.IsCreated)
            {
                DisableLabelLinks();
            }
            else
            {
                EnableLinksIfNormalizedOrganizationDiffers();
            }
        }

        private void DisableLabelLinks()
        {
            DisableLinkLabel(prmLinkLabelMainAddress);
            DisableLinkLabel(prmLinkLabelSpecialty);
            DisableLinkLabel(prmLinkLabelEmail);
            DisableLinkLabel(prmLinkLabelMainPhone);
            DisableLinkLabel(prmLinkLabelFax);
            DisableLinkLabel(prmLinkLabelPhone3);
            DisableLinkLabel(prmLinkLabelPhone4);
            DisableLinkLabel(prmLinkLabelPhone5);
            DisableLinkLabel(prmLinkLabelPhone6);
            DisableLinkLabel(prmLinkLabelMainAddress);
            DisableLinkLabel(prmLinkLabelNPI);
            DisableLinkLabel(prmLinkLabelDEA);
            DisableLinkLabel(prmLinkLabelStateLicenseNumber);
            DisableLinkLabel(prmLinkLabelCertificateToPrescribe);
            DisableLinkLabel(prmLinkLabelREMSHealthcareProviderEnrollmentID);
            DisableLinkLabel(prmLinkLabelUPIN);
            DisableLinkLabel(prmLinkLabelMedicareNumber);
            DisableLinkLabel(prmLinkLabelMedicaidNumber);
            DisableLinkLabel(prmLinkLabelSocialSecurity);
            DisableLinkLabel(prmLinkLabelData2000WaiverID);
            DisableLinkLabel(prmLinkLabelStateControlSubstanceNumber);
            DisableLinkLabel(prmLinkLabelHIN);
            DisableLinkLabel(prmLinkLabelMutuallyDefined);
        }

        private void EnableLinksIfNormalizedOrganizationDiffers()
        {
            EnableSpecialtyLabelLinkIfDiffers();
            EnableEmailLabelLinkIfDiffers();
            EnableMainPhoneLabelLinkIfDiffers();
            EnableFaxLabelLinkIfDiffers();
            EnablePhone2LabelLinkIfDiffers();
            EnablePhone3LabelLinkIfDiffers();
            EnablePhone4LabelLinkIfDiffers();
            EnablePhone5LabelLinkIfDiffers();
            EnableMainAddressLabelLinkIfDiffers();
            EnableNPILabelLinkIfDiffers();
            EnableDEALabelLinkIfDiffers();
            EnableStateLicenseNumberLabelLinkIfDiffers();
            EnableCertificateToPrescribeLabelLinkIfDiffers();
            EnableREMSHealthcareProviderEnrollmentIDLabelLinkIfDiffers();
            EnableUPINLabelLinkIfDiffers();
            EnableMedicareNumberLabelLinkIfDiffers();
            EnableMedicaidNumberLabelLinkIfDiffers();
            EnableSocialSecurityLabelLinkIfDiffers();
            EnableData2000WaiverIDLabelLinkIfDiffers();
            EnableStateControlSubstanceNumberLabelLinkIfDiffers();
            EnableHINLabelLinkIfDiffers();
            EnableMutuallyDefinedLabelLinkIfDiffers();
        }

        /// <summary>
        /// Looks up an existing directory record by integration partner, provider and SPI;
        /// CreateProviderDirectory below builds one from the same three keys.
        /// </summary>
        ProviderDirectory FindProviderDirectory(ObjectContext objectContext, Guid integrationPartnerUid, Guid providerUid, string spi)
        {
            var repository = new ProviderDirectoryRepository();
            return repository.ProviderDirectory(objectContext, integrationPartnerUid, providerUid, spi);
        }

        ProviderDirectory CreateProviderDirectory(ObjectContext objectContext, Guid integrationPartnerUid, Guid providerUid, string spi)
        {
            var providerDirectoryCreator = new global::FrameworkBO.Util.Surescripts.ProviderDirectoryCreator();
            return providerDirectoryCreator.CreateProviderDirectory(objectContext, integrationPartnerUid, providerUid, spi);
        }

        /// <summary>
        /// Gives the direct-address editor its setup object, resolved from the record's current
        /// direct address and relProviderIntegrationPartner.
        /// </summary>
        object FindSetupObjectForDirectAddressEdit()
        {
            return DirectAddressToObject.FindSetupObject(Context,
                providerDirectory.DirectAddress, relProviderIntegrationPartner);
        }
        
        /// <summary>
        /// An empty address is ignored, and so is one equal to the stored address. For example, an
        /// event carrying the same address as the record changes nothing and deletes nothing.
        /// </summary>
        void OnDirectAddressChanged(object sender, DirectMail.DirectAddressChangedEventArgs e)
        {
            if (String.IsNullOrEmpty(e.DirectAddress))
                return;
            if (!String.IsNullOrEmpty(providerDirectory.DirectAddress) && providerDirectory.DirectAddress.Equals(e.DirectAddress))
                return;
            // The prior address is captured before it is overwritten, so the editor can delete it
            // if nothing else still uses it after the change.
            var priorDirectAddress = providerDirectory.DirectAddress;
            providerDirectory.DirectAddress = e.DirectAddress;
            controlDirectAddressEdit.DeleteDirectAddressIfNotInUseAfterChange(Context, priorDirectAddress);
            // A newly set address turns direct mail on, and the default checkbox's state and
            // enabled flag are then read back from the record.
            providerDirectory.IsDirectMailEnabled = true;
            prmCheckBoxDefaultLocationServiceLevel.Checked = providerDirectory.IsDefaultLocationServiceLevel;
            prmCheckBoxDefaultLocationServiceLevel.Enabled = providerDirectory.CanSetDefaultLocationServiceLevel;
        }

        /// <summary>
        /// Deleting the address clears it, turns direct mail off, unticks the direct-address
        /// checkbox, and refreshes the default checkbox from the record.
        /// </summary>
        void OnDirectAddressDeleted(object sender, EventArgs e)
        {
            providerDirectory.DirectAddress = string.Empty;
            providerDirectory.IsDirectMailEnabled = false;
            prmCheckBoxProviderDirectoryDirectAddress.Checked = false;
            prmCheckBoxDefaultLocationServiceLevel.Checked = providerDirectory.IsDefaultLocationServiceLevel;
            prmCheckBoxDefaultLocationServiceLevel.Enabled = providerDirectory.CanSetDefaultLocationServiceLevel;
        }

        /// <summary>
        /// Reads the address held by the editor control rather than
        /// providerDirectory.DirectAddress; the two match only after OnDirectAddressChanged has
        /// accepted a change.
        /// </summary>
        string FullDirectAddress()
        {
            return controlDirectAddressEdit.DirectAddress;
        }

    }
}
