/*
 * Manages Surescripts Direct addresses for a provider or service site on top of
 * DirectAddressEditBase: permission checks, creating, selecting, modifying and deleting addresses,
 * and choosing the default. The permission checks for new, select, delete and default changes all
 * follow one Surescripts creation setting read through DirectMessageLocator. The new and select
 * flows show a dialog, then move sender links from the old address to the new one through
 * UpdateRelSenderDirectAddressEntries. Deletion has two steps: the sending address is removed only
 * when no other provider or organization shares it, and the partner address record is removed only
 * when the repository reports it unused.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Framework.Util;
using cyviRix.Framework.Exceptions;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Framework.NeoWrapper;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Surescripts;
using cyviRix.Prm.BusinessObject.NonEntityObjects.Organization;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail.Surescripts
{
	public class SurescriptsDirectAddressEdit : DirectAddressEditBase, IDirectAddressEdit, IDirectAddressNewPartner
	{
		#region Constructors
		public SurescriptsDirectAddressEdit(ViewSenderDirectAddress viewSenderDirectAddress) : base(viewSenderDirectAddress) { }
		public SurescriptsDirectAddressEdit(RelProviderIntegrationPartner relProviderIntegrationPartner) : base(relProviderIntegrationPartner) { }
		public SurescriptsDirectAddressEdit(RelIntegrationPartnerServiceSite relIntegrationPartnerServiceSite) : base(relIntegrationPartnerServiceSite) { }
		public SurescriptsDirectAddressEdit(RelIntegrationPartnerDirectAddress relIntegrationPartnerDirectAddress) : base(relIntegrationPartnerDirectAddress) { }
		#endregion


		#region DirectAddressEditBase Overrides

		public void ClearDefaultDirectAddress(ObjectContext objectContext, string directAddress)
		{
			if (string.IsNullOrEmpty(directAddress))
				return;

			var vsda = GetDirectAddress(objectContext, directAddress);
			// Acts only when the sender entry's IsDefault is exactly true. An empty address, a
			// missing entry, or any other flag value returns with nothing done.
			if (vsda == null || vsda.IsDefault != true)
				return;

			SetIsDefault(objectContext, vsda.RelIntegrationPartnerDirectAddressUid, false);
		}

		/// <summary>
		/// An unknown uid is ignored, and a record the repository reports as in use is kept.
		/// </summary>
		public void DeleteRelIntegrationPartnerDirectAddress(ObjectContext objectContext, Guid relIntegrationPartnerDirectAddressUid)
		{
			var ripda = RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(objectContext, relIntegrationPartnerDirectAddressUid);

			if (ripda == null)
				return;

			if (!RelIntegrationPartnerDirectAddressRepository.IsRelIntegrationPartnerDirectAddressInUse(objectContext, relIntegrationPartnerDirectAddressUid))
				ripda.Delete();
		}

		/// <summary>
		/// A null view is ignored. Local removal runs first, and SendDeleteAddressToPartner is
		/// called only when sendDeleteAddressToPartner is true.
		/// </summary>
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

		/// <summary>
		/// Nothing happens when this partner has no record for the address. The sending address is
		/// handled before the partner record, so the in-use check in
		/// DeleteRelIntegrationPartnerDirectAddress sees the state after that first step.
		/// </summary>
		public void DeleteRelSenderDirectAddressIfNoLongerUsed(ObjectContext objectContext, string directAddress)
		{
			var ripda = RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(objectContext, IntegrationPartnerUid, directAddress);
			if (ripda == null)
				return;

			DeleteIfDirectAddressIsNotInUse(objectContext, directAddress);

			DeleteRelIntegrationPartnerDirectAddress(objectContext, ripda.RelIntegrationPartnerDirectAddressUid);
		}

		private void DeleteIfDirectAddressIsNotInUse(ObjectContext objectContext, string directAddress)
		{
			var ripda = RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(objectContext, IntegrationPartnerUid, directAddress);
			if (ripda == null)
				return;

			// Returns when IsSenderDirectAddressInuse reports false. A deletion therefore needs a
			// sender link in use and, below, a sharing count of zero.
			if (!IsSenderDirectAddressInuse(objectContext, ripda.RelIntegrationPartnerDirectAddressUid))
				return;

			// is in use, can't delete
			if (SharingCountForDirectAddress(objectContext, ripda) > 0)
				return;

			// Example: a sender link in use and a sharing count of 0 reach this call, while a
			// count of 2 returns above.
			DeleteSendingDirectAddress(objectContext, ripda.RelIntegrationPartnerDirectAddressUid);
		}


		public void DirectAddressCleared(ObjectContext objectContext, string directAddress)
		{
			DeleteRelSenderDirectAddressIfNoLongerUsed(objectContext, directAddress);
		}

		/// <summary>
		/// An empty address gives false. Otherwise the result is the Surescripts creation setting,
		/// which IsDeleteAllowed, IsNewAllowed and IsSelectExistingAllowed also return.
		/// </summary>
		public bool IsDefaultDirectAddressChangeAllowed(ObjectContext objectContext, string directAddress)
		{
			if (string.IsNullOrEmpty(directAddress))
				return false;

			return DirectMessageLocator.IsSurescriptsDirectAddressCreationEnabled(objectContext);
		}



		public bool IsDeleteAllowed(ObjectContext objectContext, string directAddress)
		{
			if (string.IsNullOrEmpty(directAddress))
				return false;

			return DirectMessageLocator.IsSurescriptsDirectAddressCreationEnabled(objectContext);
		}

		/// <summary>
		/// True when this partner has no record for the address yet.
		/// </summary>
		public bool IsDirectAddressAvailable(ObjectContext objectContext, string directAddress)
		{
			var ripda = RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(objectContext, IntegrationPartnerUid, directAddress);
			return ripda == null;
		}

		/// <summary>
		/// no action needed by default
		/// true to continue
		/// </summary>
		public bool ConfirmDirectAddressCreation(ObjectContext objectContext, RelIntegrationPartnerDirectAddress ripda)
		{
			return true;
		}

		public bool IsNewAllowed(ObjectContext objectContext)
		{
			return DirectMessageLocator.IsSurescriptsDirectAddressCreationEnabled(objectContext);
		}

		public bool IsSelectExistingAllowed(ObjectContext objectContext)
		{
			return DirectMessageLocator.IsSurescriptsDirectAddressCreationEnabled(objectContext);
		}

		/// <summary>
		/// Edits the record in a child context. Changes are saved only when the dialog returns OK;
		/// otherwise the child context is disposed unsaved and false is returned.
		/// </summary>
		public bool ModifyDirectAddress(ObjectContext objectContext, Guid relIntegrationPartnerDirectAddressUid)
		{
			using (var ctx = ObjectContextFactory.CreateChildContext(objectContext, "SurescriptsDirectAddressEdit"))
			{
				var messageRoute = new DirectAddressMessageRoute(ProviderUid, ServiceSiteUid);
				var controlDirectAddressNew = new ControlDirectAddressNew(this, messageRoute);

				var ripda = RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(ctx, relIntegrationPartnerDirectAddressUid);
				using (var formEdit = new FormEdit("Modify Direct Address", new PrmDataObject(ripda), controlDirectAddressNew))
				{
					var dialogResult = formEdit.ShowDialog();
					if (dialogResult != DialogResult.OK)
					{
						return false;
					}

					ctx.SaveChanges();
					return true;
				}
			}
		}

		/// <summary>
		/// Creates the record in a fresh default context, not one under objectContext, and saves it
		/// there when the dialog returns OK. Cancel returns null. Afterwards the sender links for
		/// the original and new address are updated in objectContext, which this method does not
		/// save.
		/// </summary>
		public string NewDirectAddress(ObjectContext objectContext, string origDirectAddress, bool isDefault)
		{
			var newDirectAddress = "";
			Guid ripdaGuid;

			using (var ctx = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				var messageRoute = new DirectAddressMessageRoute(ProviderUid, ServiceSiteUid);
				var controlDirectAddressNew = new ControlDirectAddressNew(this, messageRoute);

				var ripda = CreateNewInstance(ctx);
				using (var formEdit = new FormEdit("Direct Address", new PrmDataObject(ripda), controlDirectAddressNew))
				{
					var dialogResult = formEdit.ShowDialog();

					if (dialogResult != DialogResult.OK)
					{
						return null;
					}

					newDirectAddress = controlDirectAddressNew.DirectAddress;
					// The address and id are copied out before the context is disposed, so they
					// can be used after the block.
					ripdaGuid = ripda.RelIntegrationPartnerDirectAddressUid;

					ctx.SaveChanges();
				}
			}

			if (!string.IsNullOrEmpty(newDirectAddress))
			{
				var ripda = RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(objectContext, ripdaGuid);
				UpdateRelSenderDirectAddressEntries(objectContext, origDirectAddress, newDirectAddress, isDefault);
			}
			return newDirectAddress;
		}

		/// <summary>
		/// Cancel or an unknown selection returns an empty string, whereas NewDirectAddress returns
		/// null on cancel. Choosing the address already in place returns it with no changes.
		/// </summary>
		public string SelectExistingDirectAddress(ObjectContext objectContext, string origDirectAddress, bool isDefault, Guid providerUid, Guid serviceSiteUid)
		{
			using (var ctx = ObjectContextFactory.CreateChildContext(objectContext, "SurescriptsDirectAddressEdit"))
			{
				using (var form = new FormFind(ctx, "FindDirectAddress", false, false))
				{
					var controlFind = form.ControlFind.ControlFindBase as Find.ControlFindDirectAddress;
					controlFind.ControlContext.Add("IntegrationPartnerUid", IntegrationPartnerUid);
					// A provider id limits the search to provider addresses; otherwise
					// organization addresses are listed.
					if (providerUid != Guid.Empty)
					{
						controlFind.ControlContext.Add("FindForProviderOnly", true);
					}
					else
					{
						controlFind.ControlContext.Add("FindForOrganizationOnly", true);
					}
					if (form.ShowDialog() != DialogResult.OK)
					{
						return string.Empty;
					}
					var ripda = RelIntegrationPartnerDirectAddressRepository.GetRelIntegrationPartnerDirectAddress(ctx, form.ControlFind.SelectedGuid);
					if (ripda == null)
					{
						return string.Empty;
					}

					var newDirectAddress = ripda.DirectAddress;

					if (!string.IsNullOrEmpty(origDirectAddress) && origDirectAddress.Equals(newDirectAddress))
					{
						return origDirectAddress;
					}

					// The original is passed as empty, so only the new address gains a sender link
					// and the original's links stay. Example: origDirectAddress "a" and selection
					// "b" add a link for "b" and leave "a". The child context is saved only on
					// this path.
					UpdateRelSenderDirectAddressEntries(ctx, string.Empty, newDirectAddress, isDefault);
					ctx.SaveChanges();
					return newDirectAddress;
				}
			}
		}

		/// <summary>
		/// Returns false for an empty address or when the user declines the change. It throws
		/// DeveloperException when no sender entry exists yet.
		/// </summary>
		public bool SetDefaultDirectAddress(ObjectContext objectContext, string directAddress)
		{
			if (string.IsNullOrEmpty(directAddress))
				return false;

			var vsda = GetDirectAddress(objectContext, directAddress);
			if (vsda == null)
				throw new DeveloperException("Attempt to set Default DirectAddress " + directAddress + " before creating RelSenderDirectAddress entry!");

			var currentDefaultViewSenderDirectAddress = GetDefaultDirectAddress(objectContext);
			// If the entry is already the current default, nothing needs changing.
			if (vsda == currentDefaultViewSenderDirectAddress)
				return true;

			if (currentDefaultViewSenderDirectAddress != null)
			{
				if (MessageBox.Show("Default Direct Address is currently set to " + currentDefaultViewSenderDirectAddress.DirectAddress +
					" Do you wish to change the default Direct Address to " + directAddress,
					"Default Direct Address",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button1) != DialogResult.Yes)
				{
					return false;
				}

				// The old default is cleared before the new one is set, so this path leaves a
				// single entry flagged as default.
				SetIsDefault(objectContext, currentDefaultViewSenderDirectAddress.RelIntegrationPartnerDirectAddressUid, false);
			}

			SetIsDefault(objectContext, vsda.RelIntegrationPartnerDirectAddressUid, true);
			return true;
		}

		public void DeletePreviousAddressWhenNewAddressSelected(ObjectContext objectContext, string newDirectAddress, string previousDirectAddress)
		{
			DeletePreviousAddressIfCreatedWhenNewAddressSelected(objectContext, newDirectAddress, previousDirectAddress);
		}

		/// <summary>
		/// The provider id takes precedence: with both ids set, providers sharing the address are
		/// counted. With only a service site, or with neither id, organizations are counted. All
		/// counting runs inside an ObjectContextUnloadType scope for ProviderDirectory.
		/// </summary>
		protected override int SharingCountForDirectAddress(ObjectContext objectContext, RelIntegrationPartnerDirectAddress ripda)
		{
			using (new ObjectContextUnloadType(objectContext, typeof(ProviderDirectory)))
			{
				if (ProviderUid != Guid.Empty)
				{
					var surescriptsRepository = new ProviderDirectoryRepository();
					return surescriptsRepository.NumberProvidersSharingDirectAddress(objectContext, ripda.DirectAddress);
				}

				if (ServiceSiteUid != Guid.Empty)
				{
					var organizationRepository = new OrganizationRepository();
					return organizationRepository.NumberOrganizationsSharingDirectAddress(objectContext, ripda.DirectAddress);
				}

				if (ProviderUid == Guid.Empty && ServiceSiteUid == Guid.Empty)
				{
					var organizationRepository = new OrganizationRepository();
					return organizationRepository.NumberOrganizationsSharingDirectAddress(objectContext, ripda.DirectAddress);
				}

				return 0;
			}
		}

		#endregion

		/// <summary>
		/// Links for the original address are removed first, then links for the new one are added.
		/// Each step is skipped when its address is empty.
		/// </summary>
		private void UpdateRelSenderDirectAddressEntries(ObjectContext objectContext, string origDirectAddress, string newDirectAddress, bool isDefault)
		{
			if (!string.IsNullOrEmpty(origDirectAddress))
				DeleteRelSenderDirectAddressIfNoLongerUsed(objectContext, origDirectAddress);

			if (!string.IsNullOrEmpty(newDirectAddress))
				CreateRelSenderDirectAddressEntryIfFirstTimeDirectAddressIsUsed(objectContext, newDirectAddress, isDefault);
		}
	}
}
