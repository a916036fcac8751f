/*
 * Carries out the direct address actions for the Nitor partner on top of DirectAddressEditBase:
 * creating a new address, picking an existing one, modifying one, setting or clearing the default,
 * and removing links that are no longer used. A new address is edited and saved in a separate
 * default context, while selecting and modifying work in a child of the caller's context and save
 * it there. Sender links are updated through UpdateRelSenderDirectAddressEntries, which removes
 * the old address's links before adding the new one. All four Is...Allowed checks depend on the
 * Nitor creation setting.
 */
using System;
using System.Windows.Forms;
using cyviRix.Framework.Exceptions;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Nitor
{
    /// <summary>
    /// Direct address editing for the Nitor partner: the same sender links as for Surescripts,
    /// allowed while Nitor direct address creation is enabled. An address is shared by the
    /// senders linked to it; there is no provider or organization directory behind it.
    /// </summary>
    public class NitorDirectAddressEdit : DirectAddressEditBase, IDirectAddressEdit, IDirectAddressNewPartner
    {
        public NitorDirectAddressEdit(ViewSenderDirectAddress viewSenderDirectAddress) : base(viewSenderDirectAddress) { }
        public NitorDirectAddressEdit(RelProviderIntegrationPartner relProviderIntegrationPartner) : base(relProviderIntegrationPartner) { }
        public NitorDirectAddressEdit(RelIntegrationPartnerDirectAddress relIntegrationPartnerDirectAddress) : base(relIntegrationPartnerDirectAddress) { }

        private static bool IsEnabled(ObjectContext objectContext)
        {
            // Looked up on every call rather than stored in the instance.
            return DirectMessageLocator.IsNitorDirectAddressCreationEnabled(objectContext);
        }

        public bool IsNewAllowed(ObjectContext objectContext) { return IsEnabled(objectContext); }
        public bool IsSelectExistingAllowed(ObjectContext objectContext) { return IsEnabled(objectContext); }
        /// <summary>
        /// An empty address can never be deleted or made the default, whatever the setting.
        /// </summary>
        public bool IsDeleteAllowed(ObjectContext objectContext, string directAddress) { return !string.IsNullOrEmpty(directAddress) && IsEnabled(objectContext); }
        public bool IsDefaultDirectAddressChangeAllowed(ObjectContext objectContext, string directAddress) { return !string.IsNullOrEmpty(directAddress) && IsEnabled(objectContext); }

        /// <summary>An address is available while this partner has no link for it.</summary>
        public bool IsDirectAddressAvailable(ObjectContext objectContext, string directAddress)
        {
            // Availability is judged only by this partner's links; the Nitor server itself is not
            // asked.
            return RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(objectContext, IntegrationPartnerUid, directAddress) == null;
        }

        public bool ConfirmDirectAddressCreation(ObjectContext objectContext, RelIntegrationPartnerDirectAddress ripda)
        {
            // This partner has no extra confirmation step, so every creation is accepted.
            return true;
        }

        public string NewDirectAddress(ObjectContext objectContext, string origDirectAddress, bool isDefault)
        {
            string newDirectAddress;
            // The address is created and saved in its own context, so it stays even if the caller
            // discards its changes.
            using (var ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // The message route is built from this sender's ProviderUid and ServiceSiteUid.
                var controlDirectAddressNew = new ControlDirectAddressNew(this, new DirectAddressMessageRoute(ProviderUid, ServiceSiteUid));
                var ripda = CreateNewInstance(ctx);
                using (var formEdit = new FormEdit("Direct Address", new PrmDataObject(ripda), controlDirectAddressNew))
                {
                    // Cancel returns null and disposes the separate context, so the new link is
                    // never saved and no sender links change.
                    if (formEdit.ShowDialog() != DialogResult.OK)
                        return null;
                    // Read before saving so that the sender links are made for the address entered
                    // in the dialog.
                    newDirectAddress = controlDirectAddressNew.DirectAddress;
                    ctx.SaveChanges();
                }
            }
            // Runs in the caller's context after the address is saved: it removes the original
            // address's links if they are unused and links the new one.
            UpdateRelSenderDirectAddressEntries(objectContext, origDirectAddress, newDirectAddress, isDefault);
            return newDirectAddress;
        }

        public string SelectExistingDirectAddress(ObjectContext objectContext, string origDirectAddress, bool isDefault, Guid providerUid, Guid serviceSiteUid)
        {
            using (var ctx = ObjectContextFactory.CreateChildContext(objectContext, "NitorDirectAddressEdit"))
            using (var form = new FormFind(ctx, "FindDirectAddress", false, false))
            {
                var controlFind = form.ControlFind.ControlFindBase as Find.ControlFindDirectAddress;
                controlFind.ControlContext.Add("IntegrationPartnerUid", IntegrationPartnerUid);
                // With a provider, the search is limited to provider addresses; without one, it is
                // limited to organization addresses.
                if (providerUid != Guid.Empty)
                    controlFind.ControlContext.Add("FindForProviderOnly", true);
                else
                    controlFind.ControlContext.Add("FindForOrganizationOnly", true);
                // Cancel, or a selection whose link cannot be found, returns an empty string
                // rather than null as NewDirectAddress does.
                if (form.ShowDialog() != DialogResult.OK)
                    return string.Empty;

                var ripda = RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(ctx, form.ControlFind.SelectedGuid);
                if (ripda == null)
                    return string.Empty;
                // Picking the address the sender already has returns it unchanged and saves
                // nothing.
                if (!string.IsNullOrEmpty(origDirectAddress) && origDirectAddress.Equals(ripda.DirectAddress))
                    return origDirectAddress;

                // An empty original is passed, so the previous address's links are left in place
                // here and only the chosen address is linked.
                UpdateRelSenderDirectAddressEntries(ctx, string.Empty, ripda.DirectAddress, isDefault);
                ctx.SaveChanges();
                return ripda.DirectAddress;
            }
        }

        public bool ModifyDirectAddress(ObjectContext objectContext, Guid relIntegrationPartnerDirectAddressUid)
        {
            using (var ctx = ObjectContextFactory.CreateChildContext(objectContext, "NitorDirectAddressEdit"))
            {
                var controlDirectAddressNew = new ControlDirectAddressNew(this, new DirectAddressMessageRoute(ProviderUid, ServiceSiteUid));
                // The dialog edits the existing link found by its key in the child context; the
                // result only says whether the user pressed OK.
                var ripda = RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(ctx, relIntegrationPartnerDirectAddressUid);
                using (var formEdit = new FormEdit("Modify Direct Address", new PrmDataObject(ripda), controlDirectAddressNew))
                {
                    if (formEdit.ShowDialog() != DialogResult.OK)
                        return false;
                    ctx.SaveChanges();
                    return true;
                }
            }
        }

        public bool SetDefaultDirectAddress(ObjectContext objectContext, string directAddress)
        {
            if (string.IsNullOrEmpty(directAddress))
                return false;
            var vsda = GetDirectAddress(objectContext, directAddress);
            // A missing sender entry is a programming error, because the link must exist before it
            // can become the default.
            if (vsda == null)
                throw new DeveloperException("Attempt to set Default DirectAddress " + directAddress + " before creating RelSenderDirectAddress entry!");

            var currentDefault = GetDefaultDirectAddress(objectContext);
            // Nothing is changed when the found entry already is the default.
            if (vsda == currentDefault)
                return true;
            if (currentDefault != null)
            {
                // The user must agree before the old default is replaced; No keeps it and returns
                // false.
                if (MessageBox.Show("Default Direct Address is currently set to " + currentDefault.DirectAddress +
                        " Do you wish to change the default Direct Address to " + directAddress,
                        "Default Direct Address", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return false;
                // The old default is cleared before the new one is set, so at most one of the two
                // entries is marked default after these steps.
                SetIsDefault(objectContext, currentDefault.RelIntegrationPartnerDirectAddressUid, false);
            }
            SetIsDefault(objectContext, vsda.RelIntegrationPartnerDirectAddressUid, true);
            return true;
        }

        public void ClearDefaultDirectAddress(ObjectContext objectContext, string directAddress)
        {
            if (string.IsNullOrEmpty(directAddress))
                return;
            var vsda = GetDirectAddress(objectContext, directAddress);
            // Only an entry marked default is changed; an unknown address or a non-default one is
            // left alone.
            if (vsda != null && vsda.IsDefault == true)
                SetIsDefault(objectContext, vsda.RelIntegrationPartnerDirectAddressUid, false);
        }

        public void DirectAddressCleared(ObjectContext objectContext, string directAddress)
        {
            DeleteRelSenderDirectAddressIfNoLongerUsed(objectContext, directAddress);
        }

        /// <summary>
        /// Drops this sender's link to the address unless other senders share it, then the
        /// partner's link once nothing uses it any more.
        /// </summary>
        public void DeleteRelSenderDirectAddressIfNoLongerUsed(ObjectContext objectContext, string directAddress)
        {
            var ripda = RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(objectContext, IntegrationPartnerUid, directAddress);
            if (ripda == null)
                return;
            // For example, a usage count of 1 gives a sharing count of 0, so this sender's link is
            // dropped; with a count of 3, the two other senders keep it.
            if (IsSenderDirectAddressInuse(objectContext, ripda.RelIntegrationPartnerDirectAddressUid) && SharingCountForDirectAddress(objectContext, ripda) == 0)
                DeleteSendingDirectAddress(objectContext, ripda.RelIntegrationPartnerDirectAddressUid);
            // The partner's link is then deleted only if no sender still uses it.
            DeleteRelIntegrationPartnerDirectAddress(objectContext, ripda.RelIntegrationPartnerDirectAddressUid);
        }

        public void DeleteRelIntegrationPartnerDirectAddress(ObjectContext objectContext, Guid relIntegrationPartnerDirectAddressUid)
        {
            var ripda = RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(objectContext, relIntegrationPartnerDirectAddressUid);
            // A missing link, or one still in use, is left untouched.
            if (ripda != null && !RelIntegrationPartnerDirectAddressRepository.IsRelIntegrationPartnerDirectAddressInUse(objectContext, relIntegrationPartnerDirectAddressUid))
                ripda.Delete();
        }

        public void DeleteRelSenderDirectAddressAndRelIntegrationPartnerDirectAddresss(ObjectContext objectContext, ViewSenderDirectAddress vsda, bool sendDeleteAddressToPartner = false)
        {
            if (vsda == null)
                return;
            DeleteRelSenderDirectAddressIfNoLongerUsed(objectContext, vsda.DirectAddress);
            if (sendDeleteAddressToPartner)
                SendDeleteAddressToPartner(objectContext, vsda);
        }

        public void SendDeleteAddressToPartner(ObjectContext objectContext, ViewSenderDirectAddress vsda)
        {
        }

        public void DeletePreviousAddressWhenNewAddressSelected(ObjectContext objectContext, string newDirectAddress, string previousDirectAddress)
        {
            DeletePreviousAddressIfCreatedWhenNewAddressSelected(objectContext, newDirectAddress, previousDirectAddress);
        }

        /// <summary>The other senders linked to the address (this sender's own link not counted).</summary>
        protected override int SharingCountForDirectAddress(ObjectContext objectContext, RelIntegrationPartnerDirectAddress ripda)
        {
            int count = RelIntegrationPartnerDirectAddressRepository.RelIntegrationPartnerDirectAddressUsageCount(objectContext, ripda.RelIntegrationPartnerDirectAddressUid);
            // Math.Max keeps the result from going negative: a reported count of 0 gives 0, not
            // -1.
            return Math.Max(0, count - 1);
        }

        private void UpdateRelSenderDirectAddressEntries(ObjectContext objectContext, string origDirectAddress, string newDirectAddress, bool isDefault)
        {
            // Either address may be empty, and an empty one is skipped, so a call can only add
            // links, only remove them, or both.
            if (!string.IsNullOrEmpty(origDirectAddress))
                DeleteRelSenderDirectAddressIfNoLongerUsed(objectContext, origDirectAddress);
            if (!string.IsNullOrEmpty(newDirectAddress))
                CreateRelSenderDirectAddressEntryIfFirstTimeDirectAddressIsUsed(objectContext, newDirectAddress, isDefault);
        }
    }
}
