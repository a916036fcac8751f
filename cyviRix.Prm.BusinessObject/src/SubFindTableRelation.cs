/*
 * Exposes the SubFindTable objects that a relation named aRelation links to the owning object eo.
 * Each Get…List method asks EntityMapFactory for a new, empty SubFindTable list and fills it
 * through a base copy helper, so every call returns a separate list.
 */
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class SubFindTableRelation : ObjectRelationBase<SubFindTable>
	{
		/// <summary>
		/// This overload passes no update or delete rules and leaves them to the base class.
		/// </summary>
		public SubFindTableRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

		public SubFindTableRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

		public IEntityObjectList<SubFindTable> GetReadOnlyList()
		{
            IEntityObjectList<SubFindTable> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<SubFindTable>();
			// The caller gets a read-only copy of the relation's current members.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<SubFindTable> GetSortedList(string propName, SortDirection dir)
		{
            IEntityObjectList<SubFindTable> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<SubFindTable>();
			// The copy is sorted by one property in the given direction. The overloads below sort
			// by several properties or by a custom IComparer.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<SubFindTable> GetSortedList(string[] propertyNames, SortDirection dir)
		{
            IEntityObjectList<SubFindTable> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<SubFindTable>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<SubFindTable> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<SubFindTable> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<SubFindTable>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<SubFindTable> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find result is cast to a SubFindTable list.
			return (IEntityObjectList<SubFindTable>)base.Find(qualifierFormat, parameters);
		}
	}
}
