/*
 * Typed view of a relation whose related objects are ListControlType entities. The two
 * constructors pass the owner entity, relation name and optional update and delete rules to
 * ObjectRelationBase. Each Get method builds a fresh empty list from the EntityMapFactory and has
 * the base class fill it.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Collections;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class ListControlTypeRelation : ObjectRelationBase<ListControlType>
	{
		public ListControlTypeRelation(IEntityObject eo, string aRelation) : base (eo, aRelation)
		{
		}
		
		public ListControlTypeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a new list each call, filled by CopyToListAndMakeReadOnly.
		/// </summary>
		public IEntityObjectList<ListControlType> GetReadOnlyList()
		{
			IEntityObjectList<ListControlType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListControlType>();
			CopyToListAndMakeReadOnly(list);
			return list;		
		}

		/// <summary>
		/// The three sorted overloads differ only in how order is given: one property, several
		/// property names with one direction, or a comparer; each returns a new list.
		/// </summary>
		public IEntityObjectList<ListControlType> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListControlType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListControlType>();
			CopyToListAndSort(list, propName, dir);
			return list;		
		}

		public IEntityObjectList<ListControlType> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListControlType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListControlType>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;		
		}

		public IEntityObjectList<ListControlType> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListControlType> list = ObjectContext.EntityMapFactory.CreateEntityList<ListControlType>();
			CopyToListAndSort(list, comparer);
			return list;		
		}

		/// <summary>
		/// Hides the base Find with new and only narrows the result type by cast.
		/// </summary>
		public new IEntityObjectList<ListControlType> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListControlType>) base.Find(qualifierFormat, parameters);
		}
	}
}
