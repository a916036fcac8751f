using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	#region FindFacilityPortalMessageRoutingRelation ObjectRelation
	/// <summary>
	/// The relation class representing a 1:n relation between an entity object of the type represented by this class and its corresponding <see cref="FindFacilityPortalMessageRouting">FindFacilityPortalMessageRouting</see>.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class FindFacilityPortalMessageRoutingRelation : ObjectRelationBase<FindFacilityPortalMessageRouting>
	{

		/// <summary>
		/// Creates a FindFacilityPortalMessageRoutingRelation
		/// </summary>
		public FindFacilityPortalMessageRoutingRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Instantiates a new instance of FindFacilityPortalMessageRoutingRelation class.
		/// </summary>
		public FindFacilityPortalMessageRoutingRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

	/// <summary>
		/// Gets a new list of FindFacilityPortalMessageRouting objects whose attributes are copied from the database and set read-only.
		/// </summary>
		public IEntityObjectList<FindFacilityPortalMessageRouting> GetReadOnlyList()
		{
			// The list comes from the context's map factory, so it gets the registered typed list
			// type.
			IEntityObjectList<FindFacilityPortalMessageRouting> result = ObjectContext.EntityMapFactory.CreateEntityList<FindFacilityPortalMessageRouting>();
			// The copy is detached and read-only. Changes to the relation afterward are not
			// reflected in it.
			CopyToListAndMakeReadOnly(result);
			return result;
		}

		/// <summary>
		/// Returns a loose copy of the list sorted using the propName and sort direction. Throws
		/// an ApplicationException if the property type is not ordinal comparable.
		/// </summary>
		public IEntityObjectList<FindFacilityPortalMessageRouting> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<FindFacilityPortalMessageRouting> result = ObjectContext.EntityMapFactory.CreateEntityList<FindFacilityPortalMessageRouting>();
			// The sort applies to the copy only. The relation's own order is left unchanged.
			CopyToListAndSort(result, propName, dir);
			return result;
		}

		/// <summary>
		/// Returns a loose copy of the list sorted using the propertyNames in ascending or descending order
		/// by indexed property. Throws an ApplicationException if the compound property type is not ordinal comparable.
		/// </summary>
		public IEntityObjectList<FindFacilityPortalMessageRouting> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<FindFacilityPortalMessageRouting> result = ObjectContext.EntityMapFactory.CreateEntityList<FindFacilityPortalMessageRouting>();
			CopyToListAndSort(result, propertyNames, dir);
			return result;
		}

		/// <summary>
		/// Returns a loose copy of the list sorted using the specified comparer. Comparer passed in may not be null.
		/// </summary>
		public IEntityObjectList<FindFacilityPortalMessageRouting> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<FindFacilityPortalMessageRouting> result = ObjectContext.EntityMapFactory.CreateEntityList<FindFacilityPortalMessageRouting>();
			// A null comparer is not allowed, as the summary states.
			CopyToListAndSort(result, comparer);
			return result;
		}

		/// <summary>
		/// Finds objects using qualifier syntax.
		/// </summary>
		public new IEntityObjectList<FindFacilityPortalMessageRouting> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the base Find returning a list typed to this entity.
			return (IEntityObjectList<FindFacilityPortalMessageRouting>) base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
}
