/*
 * Exposes a relation's ViewUserGroupUser members as typed lists. Each accessor asks the context's
 * EntityMapFactory for a new empty list, lets the base copy the related objects into it (read-only
 * or sorted), and returns it, so every call yields a separate list.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewUserGroupUserRelation : ObjectRelationBase<ViewUserGroupUser>
	{
		public ViewUserGroupUserRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		public ViewUserGroupUserRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ViewUserGroupUser> GetReadOnlyList()
		{
			IEntityObjectList<ViewUserGroupUser> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewUserGroupUser>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// The three GetSortedList overloads differ only in the sort key: one property name,
		/// several names, or an IComparer supplied by the caller.
		/// </summary>
		public IEntityObjectList<ViewUserGroupUser> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewUserGroupUser> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewUserGroupUser>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewUserGroupUser> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewUserGroupUser> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewUserGroupUser>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewUserGroupUser> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewUserGroupUser> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewUserGroupUser>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find with the new modifier so that it can return the typed list. The base
		/// result is cast, so a non-null result of another type throws InvalidCastException.
		/// </summary>
		public new IEntityObjectList<ViewUserGroupUser> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewUserGroupUser>)base.Find(qualifierFormat, parameters);
		}
	}
}
