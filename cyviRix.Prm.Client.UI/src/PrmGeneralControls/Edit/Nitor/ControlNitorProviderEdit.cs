/*
 * Edits a provider's link to an integration partner on two tabs: a direct address editor and a
 * clinical delegate security grid. LoadDataOnCreation stores the link and looks up the provider's
 * first direct address. It sets up the address editor, loads the security items, then simulates a
 * click on the first row. Each row click saves any pending group edits for the item shown before.
 * It then loads that item's security user groups, scoped to the provider as parent object.
 * LoadData selects the Services tab and subscribes to the address editor's events, and disposing
 * unsubscribes them.
 */
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Nitor
{
	public partial class ControlNitorProviderEdit : BaseControls.PrmDOUserControl, Interfaces.IControlProviderEdit
	{
		private BusinessObject.RelProviderIntegrationPartner relProviderIntegrationPartner;
		private BusinessObject.ViewSenderDirectAddress viewSenderDirectAddress;
		/// <summary>
		/// Holds the Uid of the security item whose groups are shown. It stays Guid.Empty until a
		/// non-empty row is chosen, which tells the click handler there is nothing to save yet.
		/// </summary>
		private Guid currentFindTableUid;

		public ControlNitorProviderEdit()
		{
			InitializeComponent();

		}

		public bool EditEnabled
		{
			get { return Enabled; }
		}

		/// <summary>
		/// Finds the provider for the link by matching a Provider's PersonUid to rpip.ProviderUid,
		/// returning the first match.
		/// </summary>
		public Neo.Core.IGeneralObject CreateObjectForDataObject(
	Neo.Core.ObjectContext objectContext, BusinessObject.RelProviderIntegrationPartner rpip)
		{
			BusinessObject.ProviderFactory providerFactory = new BusinessObject.ProviderFactory(objectContext);
			return providerFactory.FindFirst("PersonUid={0}", rpip.ProviderUid);
		}

		public override void LoadData()
		{
			base.LoadData();
			LoadControlValues();
		}

		public bool LoadDataOnCreation(BusinessObject.RelProviderIntegrationPartner rpip)
		{
			// The link must be stored before LoadClinicalSecurityItems runs, because its simulated
			// click reaches DetermineParentObject, which reads ProviderUid from it.
			relProviderIntegrationPartner = rpip;
			if (rpip != null) viewSenderDirectAddress = BusinessObject.NonEntityObjects.DirectMessage.DirectAddressRepository
				.GetFirstDirectAddressForProvider(rpip.Context, rpip.IntegrationPartnerUid, rpip.ProviderUid);

			// The editor is set up from the found direct address, or from the link itself when the
			// provider has none.
			controlDirectAddressEdit.SetupBasedOnObjectTypeOnLoad(FindSetupObjectForDirectAddressEdit());
			LoadClinicalSecurityItems(DataObject.Context);

			return true;
		}

		public bool PerformWorkOnSave()
		{
			return true;
		}

		private void LoadControlValues()
		{
			// Keeps the designer from selecting tabs and wiring events.
			if (DesignMode) return;

			tabPageServices.Selected = true;
			SubscribeToEvents();
		}

		private void SubscribeToEvents()
		{
			controlDirectAddressEdit.DirectAddressChanged += OnDirectAddressChanged;
			controlDirectAddressEdit.DirectAddressDeleted += OnDirectAddressDeleted;
		}

		private void UnsubscribeFromEvents()
		{
			controlDirectAddressEdit.DirectAddressChanged -= OnDirectAddressChanged;
			controlDirectAddressEdit.DirectAddressDeleted -= OnDirectAddressDeleted;
		}

		private object FindSetupObjectForDirectAddressEdit()
		{
			if (viewSenderDirectAddress == null)
				return relProviderIntegrationPartner;

			return viewSenderDirectAddress;
		}

		private void OnDirectAddressChanged(object sender, DirectMail.DirectAddressChangedEventArgs e)
		{
		}

		private void OnDirectAddressDeleted(object sender, EventArgs e)
		{
		}

		private void spreadClinicalDelegateSecurityList_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e)
		{
			// Works in the form's parent context when one exists, otherwise in the form's own
			// context.
			BaseControls.PrmDOForm form = ParentDOForm;
			Neo.Core.ObjectContext objectContext = form.ObjectContext;
			if (form.ObjectContext.ParentContext != null)
				objectContext = form.ObjectContext.ParentContext;

			FarPoint.Win.Spread.Cell cell = spreadClinicalDelegateSecurityList.GetCell(e.Row, "Uid");
			if (cell == null) return;
			Guid selected = new Guid(cell.Value.ToString());

			// Saves group edits for the previously shown item before switching. For example, after
			// showing item A, a click on a row whose Uid is empty saves A's edits and then
			// returns, leaving A displayed and still current.
			if (currentFindTableUid != Guid.Empty)
				clinicalDelegateSecuritySpread.SaveData(false);

			if (selected == Guid.Empty)
				return; //we don't care want to track security on everything

			SetupClinicalDelgateSecuritySpreadOnSelection(objectContext, selected);
			currentFindTableUid = selected;
		}

		private void SetupClinicalDelgateSecuritySpreadOnSelection(Neo.Core.ObjectContext objectContext, Guid selected)
		{
			Guid parentObject = DetermineParentObject();
			// Without a parent object the spread is left as it was.
			if (parentObject == Guid.Empty) return;

			// The fetch and the loaded marks happen before InitSecurityMask and the factory Find,
			// which both work on this same context.
			objectContext.FetchEntityList("LoadSecurityParent", false, "@objectUid", selected, "@parentObjectUid", parentObject);
			objectContext.MarkAsLoaded("SecurityUserGroup");
			objectContext.MarkAsLoaded("ViewSecurityPermission");

			SecurityIds securityIDS = SecurityControl.InitSecurityMask(objectContext, clinicalDelegateSecuritySpread, null, Guid.Empty, selected);
			securityIDS.ParentObjectUid = parentObject;
			securityIDS.SecurityMask.EveryoneFilters = false;
			BusinessObject.SecurityUserGroupFactory factory = new BusinessObject.SecurityUserGroupFactory(objectContext);
			Neo.Core.IEntityObjectList<BusinessObject.SecurityUserGroup> securityUserGroups =
				factory.Find("ObjectUid={0} AND ParentObjectUid={1}", selected, parentObject);
			clinicalDelegateSecuritySpread.EntityObjectList = securityUserGroups;
		}

		private void LoadClinicalSecurityItems(Neo.Core.ObjectContext objectContext)
		{
			Neo.Core.IEntityObjectList<BusinessObject.ViewSecuritySecurityGroup> securityItems =
				
			(Neo.Core.IEntityObjectList<BusinessObject.ViewSecuritySecurityGroup>)(object)objectContext.FetchEntityList ("LoadClinicalDelegateSecurityItemsForProviderEdit", "@SecurityGroupUid", BusinessObject.SystemGuid.ClinicalDelgateSecurityAllow);
				
			spreadClinicalDelegateSecurityList.EntityList = securityItems;

			// Selects row 0 and calls the click handler directly with row 0, column 1, so the
			// first item's groups show without the user clicking.
			spreadClinicalDelegateSecurityList.AddSelection(0, 1, 1, 1);
			spreadClinicalDelegateSecurityList_CellClick(null, new FarPoint.Win.Spread.CellClickEventArgs(null, 0, 1, 0, 0, System.Windows.Forms.MouseButtons.None, false, false));
		}

		/// <summary>
		/// The provider of the stored link is the parent object that scopes each security user
		/// group lookup.
		/// </summary>
		private Guid DetermineParentObject()
		{
			return relProviderIntegrationPartner.ProviderUid;
		}
	}
}
