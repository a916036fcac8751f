/*
 * Represents one end of a relation whose related objects are ListeRxWSAreaCode entities, built on
 * ObjectRelationBase. Each list method creates a new empty typed list from the entity map factory
 * and has the base fill it, either read-only or sorted. This way callers receive their own list
 * object rather than the relation itself. Find delegates to the base and casts its result to the
 * typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
    using System.Diagnostics.CodeAnalysis;


    [ExcludeFromCodeCoverage]
    public class ListeRxWSAreaCodeRelation : ObjectRelationBase<ListeRxWSAreaCode>
	{
		public ListeRxWSAreaCodeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
			{	}
		public ListeRxWSAreaCodeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
			{	}

		/// <summary>
		/// The list comes from ObjectContext.EntityMapFactory, so its concrete type is whatever the
		/// factory creates for this entity type, and CopyToListAndMakeReadOnly then fills it.
		/// </summary>
		public IEntityObjectList<ListeRxWSAreaCode> GetReadOnlyList()
		{
			IEntityObjectList<ListeRxWSAreaCode> retList = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSAreaCode>();
			this.CopyToListAndMakeReadOnly(retList);
			return retList;
		}

		/// <summary>
		/// The three GetSortedList overloads differ only in the sort key: one property name with a
		/// direction, several property names with one direction, or a caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<ListeRxWSAreaCode> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListeRxWSAreaCode> retList = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSAreaCode>();
			this.CopyToListAndSort(retList, propName, dir);
			return retList;
		}

		public IEntityObjectList<ListeRxWSAreaCode> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListeRxWSAreaCode> retList = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSAreaCode>();
			this.CopyToListAndSort(retList, propertyNames, dir);
			return retList;
		}

		public IEntityObjectList<ListeRxWSAreaCode> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListeRxWSAreaCode> retList = ObjectContext.EntityMapFactory.CreateEntityList<ListeRxWSAreaCode>();
			this.CopyToListAndSort(retList, comparer);
			return retList;
		}

		public IEntityObjectList<ListeRxWSAreaCode> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list, so the qualifier format and parameters
			// are handled entirely by the base Find.
			return (IEntityObjectList<ListeRxWSAreaCode>)base.Find(qualifierFormat, parameters);
		}
	}
}
