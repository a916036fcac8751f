/*
 * Wraps a Direct mail address view row with name helpers and static queries for active sending
 * addresses. Every query requires Inactive and IntegrationPartnerInactive to be 0 or false. The
 * single-provider methods return null for Guid.Empty instead of querying.
 * FindFromAddressForProvider omits the IsUser filter that the other three queries apply.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;
using System.Collections.Generic;
using System.Linq;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindDirectMailAddress : ViewFindDirectMailAddressBase
	{
		protected internal ViewFindDirectMailAddress(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

		/// <summary>
		/// DisplayName is not listed here, so a by-name request for it goes to the base lookup.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "FullName" :
					return FullName;
				case "InternalName" :
					return InternalName;
				default :
					return base.GetProperty(propName);
			}
		}

		public string FullName
		{
			get { return FieldUtilities.FullName(Prefix, FirstName, MiddleName, LastName, Suffix); }
		}

		public string InternalName
		{
			get { return FieldUtilities.AkaFullName(FirstName, MiddleName, LastName, AkaFirstName, AkaLastName); }
		}

		public string DisplayName
		{
			// An IsOrganization value of 1 shows OrganizationName; any other value shows the same
			// AkaFullName result that InternalName returns.
			get { return (IsOrganization == 1) ? OrganizationName : FieldUtilities.AkaFullName(FirstName, MiddleName, LastName, AkaFirstName, AkaLastName); }
		}

		//
		// This function finds all the "Active" mail addresses to use for the "From"
		// address for the provider
		//
		public static IEntityObjectList<ViewFindDirectMailAddress> FindFromAddressForProvider(ObjectContext objectContext, Guid providerUid)
		{
			// An empty GUID returns null, not an empty list, so callers must check for null;
			// otherwise Find fills the {0} placeholder with providerUid.
			if (providerUid == Guid.Empty) return null;

			var factory = new ViewFindDirectMailAddressFactory(objectContext);
			var results = factory.Find("ProviderUid = {0} AND Inactive = 0 AND IntegrationPartnerInactive = 0", providerUid);
			return results;
		}	

		//
		// This function finds all the "Active" mail addresses to use for the "From"
		// address for the practice
		//
		public static IEntityObjectList<ViewFindDirectMailAddress> FindAllActiveFromAddresses(ObjectContext objectContext)
		{
			// There is no provider filter, so IsUser=1 rows for every provider are returned.
			var factory = new ViewFindDirectMailAddressFactory(objectContext);
			var results = factory.Find("IsUser=1 AND Inactive = 0 AND IntegrationPartnerInactive = 0");
            return results;
		}

		public static ViewFindDirectMailAddress FindViewFindDirectMailAdress(ObjectContext objectContext, Guid providerUid)
		{
			// This is narrower than FindFromAddressForProvider: it adds IsUser=1 and returns a
			// single match from FindFirst, and it also returns null for an empty GUID.
			if (providerUid == Guid.Empty) return null;

			var factory = new ViewFindDirectMailAddressFactory(objectContext);
			var results = factory.FindFirst("ProviderUid = {0} AND IsUser=1 AND Inactive = 0 AND IntegrationPartnerInactive = 0", providerUid);
            return results;
		}

		public static IEntityObjectList<ViewFindDirectMailAddress> DirectMailActiveAddressesForProviders(ObjectContext objectContext, IList<Guid> providers)
		{
            // Each provider GUID becomes an OR'ed equality on ProviderUid, joined to the IsUser
            // and activity conditions; a null providers list makes ToArray throw
            // ArgumentNullException.
            var qualifier = new DynamicQualifier();
			qualifier.AppendMultipleOrCondition("ProviderUid", DynamicQualifier.ComparisonType.Equal, providers.ToArray());
			qualifier.AppendCondition("IsUser", true);
			qualifier.AppendCondition("Inactive", false);
			qualifier.AppendCondition("IntegrationPartnerInactive", false);

			var fetchSpec = new FetchSpecification<ViewFindDirectMailAddress>(objectContext);
			fetchSpec.Qualifier = qualifier.Qualifer;
			return fetchSpec.GetObjects(false);
		}
	}
}
