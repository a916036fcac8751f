/*
 * Typed access to a relation from one entity to its EZPAYBINTEST objects. Each list method creates
 * a new, empty entity list from the EntityMapFactory and lets the base class copy the related
 * objects into it. The caller therefore receives that new list rather than the relation's own
 * collection.
 */
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class EZPAYBINTESTRelation : ObjectRelationBase<EZPAYBINTEST>
	{
		public EZPAYBINTESTRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		/// <summary>
		/// The update and delete rules are passed to the base relation unchanged.
		/// </summary>
		public EZPAYBINTESTRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		public IEntityObjectList<EZPAYBINTEST> GetReadOnlyList()
		{
			IEntityObjectList<EZPAYBINTEST> list = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYBINTEST>();
			// The base copies the related objects into the new list and marks it read-only.
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<EZPAYBINTEST> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<EZPAYBINTEST> list = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYBINTEST>();
			// The base copies the related objects and then sorts them by the named property in the
			// given direction.
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<EZPAYBINTEST> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<EZPAYBINTEST> list = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYBINTEST>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<EZPAYBINTEST> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<EZPAYBINTEST> list = ObjectContext.EntityMapFactory.CreateEntityList<EZPAYBINTEST>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<EZPAYBINTEST> Find(string qualifierFormat, params object[] parameters)
		{
			// The base search result is cast to the typed list.
			return (IEntityObjectList<EZPAYBINTEST>)base.Find(qualifierFormat, parameters);
		}
	}

}
