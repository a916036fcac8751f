namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Data;
	using Neo.Core;
	using Neo.Framework;

	/// <summary>
	/// Container class for a QueryReadOnlyList of RelInsuranceCarrierProviderExclusion objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelInsuranceCarrierProviderExclusionRelation : ObjectRelationBase<RelInsuranceCarrierProviderExclusion>
	{
		public RelInsuranceCarrierProviderExclusionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public RelInsuranceCarrierProviderExclusionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// Pupulate an EntityObjectList with a copy of this object cache, make this cache read only.
		/// </summary>
		public IEntityObjectList<RelInsuranceCarrierProviderExclusion> GetReadOnlyList()
		{
			// The list is a copy, so later changes to the relation's cache do not appear in it.
			IEntityObjectList<RelInsuranceCarrierProviderExclusion> list = ObjectContext.EntityMapFactory.CreateEntityList<RelInsuranceCarrierProviderExclusion>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Populates a list with a copy of this object cache, sorts it and makes it read only.
		/// </summary>
		public IEntityObjectList<RelInsuranceCarrierProviderExclusion> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelInsuranceCarrierProviderExclusion> list = ObjectContext.EntityMapFactory.CreateEntityList<RelInsuranceCarrierProviderExclusion>();
			// The sort order is given by property name and direction; the names must match mapped
			// properties.
			CopyToListAndSort(list, propName, dir);
			return list;
		}
	
		/// <summary>
		/// Populates a list with a copy of this object cache, sorts it and makes it read only.
		/// </summary>
		public IEntityObjectList<RelInsuranceCarrierProviderExclusion> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelInsuranceCarrierProviderExclusion> list = ObjectContext.EntityMapFactory.CreateEntityList<RelInsuranceCarrierProviderExclusion>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Populates a list with a copy of this object cache, sorts it and makes it read only.
		/// </summary>
		public IEntityObjectList<RelInsuranceCarrierProviderExclusion> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelInsuranceCarrierProviderExclusion> list = ObjectContext.EntityMapFactory.CreateEntityList<RelInsuranceCarrierProviderExclusion>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Returns an EntityObjectList with the results of a query against the set of records that make up this relation.
		/// </summary>
		public new IEntityObjectList<RelInsuranceCarrierProviderExclusion> Find(string qualifierFormat, params object[] parameters)
		{
			// Narrows the base result to the typed list; the query runs only against the records
			// in this relation.
			return (IEntityObjectList<RelInsuranceCarrierProviderExclusion>)base.Find(qualifierFormat, parameters);
		}
	}
}
