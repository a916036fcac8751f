/*
 * Typed view of a relation from an owning entity to ListRelationalOperator objects, adding
 * list-producing helpers on top of ObjectRelationBase. Each helper asks
 * ObjectContext.EntityMapFactory for a new, empty typed list. The base class then copies the
 * related objects into it, either marking the list read-only or sorting it by property names or a
 * comparer.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	// Class generator version 3.0

	[ExcludeFromCodeCoverage] public class ListRelationalOperatorRelation : ObjectRelationBase<ListRelationalOperator>
	{
		public ListRelationalOperatorRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// Takes the update and delete rules explicitly; the two-argument constructor leaves them
		/// to the base class.
		/// </summary>
		public ListRelationalOperatorRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		public IEntityObjectList<ListRelationalOperator> GetReadOnlyList()
		{
			IEntityObjectList<ListRelationalOperator> list = ObjectContext.EntityMapFactory.CreateEntityList<ListRelationalOperator>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<ListRelationalOperator> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListRelationalOperator> list = ObjectContext.EntityMapFactory.CreateEntityList<ListRelationalOperator>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<ListRelationalOperator> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListRelationalOperator> list = ObjectContext.EntityMapFactory.CreateEntityList<ListRelationalOperator>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<ListRelationalOperator> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListRelationalOperator> list = ObjectContext.EntityMapFactory.CreateEntityList<ListRelationalOperator>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Hides the base Find to return a typed list. The cast goes through object so it compiles,
		/// and it throws InvalidCastException if the base returns some other list type.
		/// </summary>
		public new IEntityObjectList<ListRelationalOperator> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListRelationalOperator>)(object)base.Find(qualifierFormat, parameters);
		}
	}

}
