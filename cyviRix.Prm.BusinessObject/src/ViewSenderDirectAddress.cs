/*
 * Static finders over the sender direct-address view. Each builds a new factory on the caller's
 * ObjectContext. Finders given an empty Guid return an empty list, null or 0 without querying. All
 * but the single-row lookup and the sharing count add Inactive = 0. Lookups exist by provider, by
 * service site, for rows with neither set, by integration partner, for all active rows, by
 * relation id, and by a list of owner ids.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{		
	public class ViewSenderDirectAddress : ViewSenderDirectAddressBase
	{
		protected internal ViewSenderDirectAddress(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext) { }
		
		public static IEntityObjectList<ViewSenderDirectAddress> FindSenderDirectAddressForProvider(ObjectContext objectContext, Guid providerUid)
		{
			if (providerUid == Guid.Empty)
			{
				// The empty list comes from the static EntityMapFactory, not from the context
				// argument.
				return ObjectContext.EntityMapFactory.CreateEntityList<ViewSenderDirectAddress>();
			}

			ViewSenderDirectAddressFactory factory = new ViewSenderDirectAddressFactory(objectContext);
			// Placeholders such as {0} and {1} are filled from the arguments that follow, in
			// order.
			IEntityObjectList<ViewSenderDirectAddress> results = factory.Find("ProviderUid = {0} AND Inactive = 0", providerUid);
			return results;
		}

		public static IEntityObjectList<ViewSenderDirectAddress> FindSenderDirectAddressForServiceSite(ObjectContext objectContext, Guid serviceSiteUid)
		{
			if (serviceSiteUid == Guid.Empty)
			{
				return ObjectContext.EntityMapFactory.CreateEntityList<ViewSenderDirectAddress>();
			}

			ViewSenderDirectAddressFactory factory = new ViewSenderDirectAddressFactory(objectContext);
			IEntityObjectList<ViewSenderDirectAddress> results = factory.Find("ServiceSiteUid = {0} AND Inactive = 0", serviceSiteUid);
			return results;
		}

		public static IEntityObjectList<ViewSenderDirectAddress> FindSenderDirectAddressForPractice(ObjectContext objectContext)
		{
			ViewSenderDirectAddressFactory factory = new ViewSenderDirectAddressFactory(objectContext);
			// Matches active rows that have no service site and no provider set.
			IEntityObjectList<ViewSenderDirectAddress> results = factory.Find("ServiceSiteUid = NULL AND ProviderUid = NULL AND Inactive = 0");
			return results;
		}

		public static IEntityObjectList<ViewSenderDirectAddress> FindAllActiveSenderDirectAddresses(ObjectContext objectContext, Guid integrationPartnerUid)
		{
			// An empty partner id skips the query and gives an empty list, not every active row.
			if (integrationPartnerUid == Guid.Empty)
			{
				return ObjectContext.EntityMapFactory.CreateEntityList<ViewSenderDirectAddress>();
			}

			ViewSenderDirectAddressFactory factory = new ViewSenderDirectAddressFactory(objectContext);
			IEntityObjectList<ViewSenderDirectAddress> results = factory.Find("IntegrationPartnerUid = {0} AND Inactive = 0", integrationPartnerUid);
			return results;
		}

		public static IEntityObjectList<ViewSenderDirectAddress> FindAllActiveViewSenderDirectAddresses(ObjectContext objectContext)
		{
			ViewSenderDirectAddressFactory factory = new ViewSenderDirectAddressFactory(objectContext);
			// No owner or partner filter: every active row in the view.
			IEntityObjectList<ViewSenderDirectAddress> results = factory.Find("Inactive = 0"); 
			return results;
		}

		public static ViewSenderDirectAddress FindViewSenderDirectAddress(ObjectContext objectContext, Guid relSenderDirectAddressUid)
		{
			// An empty id returns null without querying; inactive rows are not excluded from this
			// lookup.
			if (relSenderDirectAddressUid == Guid.Empty)
			{
				return null;
			}

			ViewSenderDirectAddressFactory factory = new ViewSenderDirectAddressFactory(objectContext);
			ViewSenderDirectAddress result = factory.FindUnique("RelSenderDirectAddressUid = {0}", relSenderDirectAddressUid);
			return result;
		}

		public static int NumberProvidersSharingDirectAddress(ObjectContext objectContext,
																Guid relIntegrationPartnerDirectAddressUid, Guid integrationPartnerUid)
		{
			// Only an empty partner id short-circuits to 0; an empty address id is still queried.
			if(integrationPartnerUid == Guid.Empty)
			{
				return 0;
			}
			ViewSenderDirectAddressFactory factory = new ViewSenderDirectAddressFactory(objectContext);
			// Counts rows flagged IsProvider = 1 for this partner address under this partner,
			// whether active or not.
			IEntityObjectList<ViewSenderDirectAddress> results = factory.Find("RelIntegrationPartnerDirectAddressUid = {0} AND IntegrationPartnerUid = {1} AND IsProvider = 1", relIntegrationPartnerDirectAddressUid, integrationPartnerUid);
			return results.Count;
		}

		public static IEntityObjectList<ViewSenderDirectAddress> FindViewSenderDirectAddressesByUid(ObjectContext objectContext, List<Guid> uids)
		{
			// A null or empty id list returns an empty list and sends no query.
			if (uids == null || !uids.Any())
			{
				return ObjectContext.EntityMapFactory.CreateEntityList<ViewSenderDirectAddress>();
			}

			// The same id array is offered to the ProviderUid, ServiceSiteUid and
			// PracticeSettingsUid columns inside one group, so an id may match any of the three
			// roles. An active-only condition follows outside the group.
			DynamicQualifier pQualifer = new DynamicQualifier();
			pQualifer.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
			pQualifer.AppendMultipleOrCondition("ProviderUid", DynamicQualifier.ComparisonType.Equal, uids.ToArray());
			pQualifer.AppendMultipleOrCondition("ServiceSiteUid", DynamicQualifier.ComparisonType.Equal, uids.ToArray());
			pQualifer.AppendMultipleOrCondition("PracticeSettingsUid", DynamicQualifier.ComparisonType.Equal, uids.ToArray());
			pQualifer.EndGroupCondition();
			pQualifer.AppendCondition("Inactive", false);
			FetchSpecification<ViewSenderDirectAddress> fetchSpecification = new FetchSpecification<Prm.BusinessObject.ViewSenderDirectAddress>(objectContext);
			fetchSpecification.Qualifier = pQualifer.Qualifer;
			return fetchSpecification.GetObjects(false);
		}
	}
}
