/*
 * Exposes the ViewSuperbillHistory objects reached through a named relation of an owning entity as
 * typed lists. Each list method hides its base counterpart with new, asks
 * ObjectContext.EntityMapFactory for an empty typed list, hands it to a base copy helper that
 * fills it, and returns that list; Find forwards to the base and casts.
 */
using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Specialized relational object containing ObjectCollectionBase methods
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewSuperbillHistoryRelation : ObjectRelationBase<ViewSuperbillHistory>
	{
		public ViewSuperbillHistoryRelation(IEntityObject eo, string aRelation)
			:
			base(eo, aRelation)
		{
		}

		/// <summary>
		/// Same as the two-argument constructor, but also passes update and delete rules to the
		/// base.
		/// </summary>
		public ViewSuperbillHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public new IEntityObjectList<ViewSuperbillHistory> GetReadOnlyList()
		{
                        IEntityObjectList<ViewSuperbillHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillHistory>();
			// The copy helper takes the non-generic IEntityObjectList, hence the cast; the same
			// list is cast back for the return.
			this.CopyToListAndMakeReadOnly((IEntityObjectList)list);

			return (IEntityObjectList<ViewSuperbillHistory>)list;
		}

		public new IEntityObjectList<ViewSuperbillHistory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewSuperbillHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillHistory>();
			// The three GetSortedList overloads differ only in the sort key: one property, several
			// properties, or a comparer.
			this.CopyToListAndSort(list, propName, dir);

			return list;
		}
		
		public new IEntityObjectList<ViewSuperbillHistory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewSuperbillHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillHistory>();
			this.CopyToListAndSort(list, propertyNames, dir);

			return list;
		}
		
		public new IEntityObjectList<ViewSuperbillHistory> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewSuperbillHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillHistory>();
			this.CopyToListAndSort(list, comparer);

			return list;
		}

		public new IEntityObjectList<ViewSuperbillHistory> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewSuperbillHistory>) base.Find(qualifierFormat, parameters);
		}
	}
}
