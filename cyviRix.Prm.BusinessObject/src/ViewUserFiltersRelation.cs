/*
 * Exposes a relation's ViewUserFilters members as typed lists. Each accessor asks the context's
 * EntityMapFactory for a new empty list, lets the base copy the related objects into it (read-only
 * or sorted), and returns it, so every call yields a separate list.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserFiltersRelation : ObjectRelationBase<ViewUserFilters>
	{
		public ViewUserFiltersRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		public ViewUserFiltersRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ViewUserFilters> GetReadOnlyList()
		{
			IEntityObjectList<ViewUserFilters> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewUserFilters>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// The three GetSortedList overloads differ only in the sort key: one property name,
		/// several names, or an IComparer supplied by the caller.
		/// </summary>
		public IEntityObjectList<ViewUserFilters> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewUserFilters> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewUserFilters>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewUserFilters> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewUserFilters> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewUserFilters>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewUserFilters> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewUserFilters> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewUserFilters>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find with the new modifier so that it can return the typed list. The base
		/// result is cast, so a non-null result of another type throws InvalidCastException.
		/// </summary>
		public new IEntityObjectList<ViewUserFilters> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewUserFilters>)base.Find(qualifierFormat, parameters);
		}
	}
}
