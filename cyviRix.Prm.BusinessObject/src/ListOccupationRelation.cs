/*
 * Wraps a named relation from an owning entity to its ListOccupation objects with typed accessors.
 * Each Get method asks ObjectContext.EntityMapFactory for a new empty list, lets the base class
 * copy the relation's objects into it, and returns that copy rather than the relation itself. Find
 * casts the base result to the typed list.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This is object class is used to create entity list that maps with the database table.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListOccupationRelation : ObjectRelationBase<ListOccupation>
	{
		public ListOccupationRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public ListOccupationRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// The copy is filled and then marked read-only by CopyToListAndMakeReadOnly.
		/// </summary>
		public IEntityObjectList<ListOccupation> GetReadOnlyList()
 		{
			IEntityObjectList<ListOccupation> tlist = ObjectContext.EntityMapFactory.CreateEntityList<ListOccupation>();
			CopyToListAndMakeReadOnly(tlist);
			return tlist;
		}

		/// <summary>
		/// Sorts the copy by one property in the given direction; the overloads below take several
		/// property names or a custom IComparer.
		/// </summary>
		public IEntityObjectList<ListOccupation> GetSortedList(string propName, SortDirection dir)
 		{
			IEntityObjectList<ListOccupation> tlist = ObjectContext.EntityMapFactory.CreateEntityList<ListOccupation>();
			CopyToListAndSort(tlist, propName, dir);
			return tlist;
		}

		public IEntityObjectList<ListOccupation> GetSortedList(string[] propertyNames, SortDirection dir)
 		{
			IEntityObjectList<ListOccupation> tlist = ObjectContext.EntityMapFactory.CreateEntityList<ListOccupation>();
			CopyToListAndSort(tlist, propertyNames, dir);
			return tlist;
		}

		public IEntityObjectList<ListOccupation> GetSortedList(System.Collections.IComparer comparer)
 		{
			IEntityObjectList<ListOccupation> tlist = ObjectContext.EntityMapFactory.CreateEntityList<ListOccupation>();
			CopyToListAndSort(tlist, comparer);
			return tlist;
		}

		public IEntityObjectList<ListOccupation> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListOccupation>)base.Find(qualifierFormat, parameters);
		}

	}
}
