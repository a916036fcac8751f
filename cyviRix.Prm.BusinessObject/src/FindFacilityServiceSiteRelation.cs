using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	#region FindFacilityServiceSiteRelation ObjectRelation
	/// <summary>
	/// The relation class representing a 1:n relation between an entity object of the type represented by this class and its corresponding <see cref="FindFacilityServiceSite">FindFacilityServiceSite</see>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class FindFacilityServiceSiteRelation : ObjectRelationBase<FindFacilityServiceSite>
	{

		/// <summary>
		/// Creates a FindFacilityServiceSiteRelation
		/// </summary>
		public FindFacilityServiceSiteRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Instantiates a new instance of FindFacilityServiceSiteRelation class.
		/// </summary>
		public FindFacilityServiceSiteRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

	/// <summary>
		/// Gets a new list of FindFacilityServiceSite objects whose attributes are copied from the database and set read-only.
		/// </summary>
		public IEntityObjectList<FindFacilityServiceSite> GetReadOnlyList()
		{
			IEntityObjectList<FindFacilityServiceSite> result = ObjectContext.EntityMapFactory.CreateEntityList<FindFacilityServiceSite>();
			// The snapshot is detached and read-only. Later changes to the relation do not affect
			// it.
			CopyToListAndMakeReadOnly(result);
			return result;
		}

		/// <summary>
		/// Returns a loose copy of the list sorted using the propName and sort direction. Throws
		/// an ApplicationException if the property type is not ordinal comparable.
		/// </summary>
		public IEntityObjectList<FindFacilityServiceSite> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<FindFacilityServiceSite> result = ObjectContext.EntityMapFactory.CreateEntityList<FindFacilityServiceSite>();
			// Only the copy is sorted.
			CopyToListAndSort(result, propName, dir);
			return result;
		}

		/// <summary>
		/// Returns a loose copy of the list sorted using the propertyNames in ascending or descending order
		/// by indexed property. Throws an ApplicationException if the compound property type is not ordinal comparable.
		/// </summary>
		public IEntityObjectList<FindFacilityServiceSite> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<FindFacilityServiceSite> result = ObjectContext.EntityMapFactory.CreateEntityList<FindFacilityServiceSite>();
			CopyToListAndSort(result, propertyNames, dir);
			return result;
		}

		/// <summary>
		/// Returns a loose copy of the list sorted using the specified comparer. Comparer passed in may not be null.
		/// </summary>
		public IEntityObjectList<FindFacilityServiceSite> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<FindFacilityServiceSite> result = ObjectContext.EntityMapFactory.CreateEntityList<FindFacilityServiceSite>();
			// The comparer must not be null.
			CopyToListAndSort(result, comparer);
			return result;
		}

		/// <summary>
		/// Finds objects using qualifier syntax.
		/// </summary>
		public new IEntityObjectList<FindFacilityServiceSite> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the base Find returning a list typed to FindFacilityServiceSite.
			return (IEntityObjectList<FindFacilityServiceSite>) base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
}
