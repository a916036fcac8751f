/*
 * Holds a typed collection of StatementBatch objects for one owning entity and relation name. Each
 * Get method creates an empty list through the entity map factory, lets the base class copy the
 * members into it (read-only or sorted), and returns that new list. The four-argument constructor
 * passes update and delete rules to the base class.
 */
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using cyviRix.Prm;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
       [ExcludeFromCodeCoverage]
       public class StatementBatchRelation : ObjectRelationBase<StatementBatch>
    {
		public StatementBatchRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		/// <summary>
		/// This form takes rules, like the Rule.None and Rule.Cascade pair that the StatementBatch
		/// entity gives its detail relation.
		/// </summary>
		public StatementBatchRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

       		public IEntityObjectList<StatementBatch> GetReadOnlyList()
		{
			// A new list is created on each call, and the base class fills it and marks it
			// read-only.
			IEntityObjectList<StatementBatch> list = ObjectContext.EntityMapFactory.CreateEntityList<StatementBatch>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<StatementBatch> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<StatementBatch> list = ObjectContext.EntityMapFactory.CreateEntityList<StatementBatch>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// This sorts by several properties in order, all in the one direction given.
		/// </summary>
		public IEntityObjectList<StatementBatch> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<StatementBatch> list = ObjectContext.EntityMapFactory.CreateEntityList<StatementBatch>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// The comparer decides the order and is given to the base class's CopyToListAndSort with
		/// the new list.
		/// </summary>
		public IEntityObjectList<StatementBatch> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<StatementBatch> list = ObjectContext.EntityMapFactory.CreateEntityList<StatementBatch>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// The new keyword hides the base Find, which receives the same arguments, and the result
		/// is cast to the typed list.
		/// </summary>
		public new IEntityObjectList<StatementBatch> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<StatementBatch>)base.Find(qualifierFormat, parameters);
		}
	}
}
