/*
 * Holds the state and entry points for editing a provider's directory entry for one integration
 * partner. CreateObjectForDataObject stores the relation and finds or creates the matching
 * directory entry, setting IsNewSPI. LoadDataOnCreation then fills the form and subscribes to
 * events. PerformWorkOnSave validates the input and transmits updates only if validation passes.
 * Save reads providerDirectory, so the create step must run first.
 */
using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Surescripts
{
    public partial class ControlSurescriptsProviderEdit
    {
        private enum EPCSActionMethod
        {
            EPCS_NONE,
            EPCS_NORMAL,
            EPCS_IS_FIRST_PROVIDER_EPCS
        }

        private ProviderDirectory providerDirectory;
        private RelProviderIntegrationPartner relProviderIntegrationPartner;
        private EPCSActionMethod grantEPCSLegacyActionMethod;
        private bool IsNewSPI;

        public ControlSurescriptsProviderEdit()
        {
            InitializeComponent();
        }

        public bool EditEnabled
        {
            get { return Enabled; }
        }

        /// <summary>
        /// The entry for the partner's SPI (the relation's Identifier); a new one is created when
        /// none exists yet.
        /// </summary>
        public IGeneralObject CreateObjectForDataObject(ObjectContext objectContext, RelProviderIntegrationPartner rpip)
        {
            relProviderIntegrationPartner = rpip;
            providerDirectory = FindProviderDirectory(objectContext, rpip.IntegrationPartnerUid, rpip.ProviderUid, rpip.Identifier);
            // IsNewSPI stays true after the entry is created, so it records that no entry existed
            // when the lookup ran.
            IsNewSPI = providerDirectory == null;
            if (IsNewSPI)
                providerDirectory = CreateProviderDirectory(objectContext, rpip.IntegrationPartnerUid, rpip.ProviderUid, rpip.Identifier);
            return providerDirectory;
        }

        /// <summary>
        /// Returns true whenever it finishes; events are subscribed last, after the values are
        /// loaded.
        /// </summary>
        public bool LoadDataOnCreation(RelProviderIntegrationPartner rpip)
        {
            relProviderIntegrationPartner = rpip;
            CreateNormalizedProviderDirectory();
            DetermineDifferences();
            LoadEPCSValues();
            controlDirectAddressEdit.SetupBasedOnObjectTypeOnLoad(FindSetupObjectForDirectAddressEdit());
            SubscribeToEvents();
            return true;
        }

        public bool PerformWorkOnSave()
        {
            // The && short-circuits, so nothing is transmitted when validation fails.
            return ValidateUserInput() && TransmitProviderDirectoryUpdates(providerDirectory.ProviderDirectoryUid);
        }

        private static void SetButtonVisibility(PrmButton button, bool visible)
        {
            button.Visible = visible;
        }
    }
}
