/*
 * Gives a typed view of the RelProviderIntegrationPartner objects reached through one named
 * relation of an owning entity. Both constructors forward to the base class, and the second also
 * passes update and delete rules. Each list method creates a new typed list through
 * EntityMapFactory on every call. It then hands that list to CopyToListAndMakeReadOnly or to one
 * of the CopyToListAndSort overloads, which take a single property, several properties or an
 * IComparer.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public partial class RelProviderIntegrationPartnerRelation : ObjectRelationBase<RelProviderIntegrationPartner>
	{
		public RelProviderIntegrationPartnerRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public RelProviderIntegrationPartnerRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
				: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<RelProviderIntegrationPartner> GetReadOnlyList()
		{
			var eol = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderIntegrationPartner>();
			CopyToListAndMakeReadOnly(eol);
			return eol;
		}

		public IEntityObjectList<RelProviderIntegrationPartner> GetSortedList(string propName, SortDirection dir)
		{
			var eol = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderIntegrationPartner>();
			CopyToListAndSort(eol, propName, dir);
			return eol;
		}

		public IEntityObjectList<RelProviderIntegrationPartner> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var eol = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderIntegrationPartner>();
			CopyToListAndSort(eol, propertyNames, dir);
			return eol;
		}

		public IEntityObjectList<RelProviderIntegrationPartner> GetSortedList(System.Collections.IComparer comparer)
		{
			var eol = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderIntegrationPartner>();
			CopyToListAndSort(eol, comparer);
			return eol;
		}
	}
}
