/*
 * Typed wrapper around ObjectRelationBase<ListDesktopControl> for one named relation of a given
 * entity. Each Get method creates an empty ListDesktopControl list through the entity map factory,
 * lets a base helper copy the related objects into it, either making the list read-only or sorting
 * it, and returns that list. Find forwards a qualifier format and parameters and casts the result
 * to the typed list.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListDesktopControlRelation : ObjectRelationBase<ListDesktopControl>

	{
		/// <summary>
		/// Uses the base constructor's default update and delete rules.
		/// </summary>
		public ListDesktopControlRelation(IEntityObject eo,string aRelation) : base(eo,aRelation) {}

		/// <summary>
		/// Passes the given update and delete rules through to the base relation.
		/// </summary>
		public ListDesktopControlRelation(IEntityObject eo,string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo,aRelation, updateRule, deleteRule) {}
		
		public IEntityObjectList<ListDesktopControl> GetReadOnlyList()
		{
			IEntityObjectList<ListDesktopControl> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDesktopControl>();
	 		// The list is filled first and made read-only by the same helper, so the caller cannot
	 		// add to or remove from it.
	 		CopyToListAndMakeReadOnly(list);
	 		return list;
		}

		public IEntityObjectList<ListDesktopControl> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListDesktopControl> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDesktopControl>();
			// Sorts the copied list by the named property in the given direction.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ListDesktopControl> GetSortedList(string[] propertyNames, SortDirection dir)
		{
	 		IEntityObjectList<ListDesktopControl> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDesktopControl>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Sorting is left entirely to the supplied comparer.
		/// </summary>
		public IEntityObjectList<ListDesktopControl> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListDesktopControl> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDesktopControl>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<ListDesktopControl> Find(string qualifierFormat, params object[] parameters)
		{
	 		return (IEntityObjectList<ListDesktopControl>)base.Find(qualifierFormat, parameters);
		}
	}
}
