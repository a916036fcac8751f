/*
 * Gives typed access to the ListCustomNotePrint objects that one entity reaches through a named
 * relation. Each list method creates an empty typed list from the EntityMapFactory, then has a
 * base-class helper fill it: read-only, sorted by one or more property names or a comparer. Find
 * narrows by a qualifier format.
 */
#pragma warning disable 1591
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListCustomNotePrintRelation : ObjectRelationBase<ListCustomNotePrint>
	{
		/// <summary>
		/// This overload passes no update or delete rule, and the other passes both to the base
		/// class.
		/// </summary>
		public ListCustomNotePrintRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		public ListCustomNotePrintRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
			base(eo, aRelation, updateRule, deleteRule) {}

        public IEntityObjectList<ListCustomNotePrint> GetReadOnlyList()
        {
            // The as cast yields null if the factory returns a list of another type.
            IEntityObjectList<ListCustomNotePrint> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCustomNotePrint>() as IEntityObjectList<ListCustomNotePrint>;
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<ListCustomNotePrint> GetSortedList(string propName, SortDirection dir)
        {
           IEntityObjectList<ListCustomNotePrint> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCustomNotePrint>() as IEntityObjectList<ListCustomNotePrint>;
           CopyToListAndSort(list,propName,dir);
            return list;
        }

        public IEntityObjectList<ListCustomNotePrint> GetSortedList(string[] propertyNames, SortDirection dir)
        {
			IEntityObjectList<ListCustomNotePrint> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCustomNotePrint>() as IEntityObjectList<ListCustomNotePrint>;
			CopyToListAndSort(list,propertyNames,dir);
			return list;
        }

		public IEntityObjectList<ListCustomNotePrint> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListCustomNotePrint> list = ObjectContext.EntityMapFactory.CreateEntityList<ListCustomNotePrint>() as IEntityObjectList<ListCustomNotePrint>;
			CopyToListAndSort(list,comparer);
			return list;
		}

		public IEntityObjectList<ListCustomNotePrint> Find(string qualifierFormat, params object[] parameters)
		{
			// A direct cast, so a result of another list type throws InvalidCastException.
			return (IEntityObjectList<ListCustomNotePrint>)base.Find(qualifierFormat, parameters);
		}
	}
}

#pragma warning restore 1591
