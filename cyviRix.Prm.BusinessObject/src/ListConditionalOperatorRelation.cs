using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region ListConditionalOperatorRelation
	/// <summary>
	/// Manage Object Relation of ListConditionalOperatorRelation table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
#pragma warning disable SA1649 // File name should match first type name
    public class ListConditionalOperatorRelation : ObjectRelationBase<ListConditionalOperator>
#pragma warning restore SA1649 // File name should match first type name
	{
		#region Constructors

		/// <summary>
		/// Construct a new related list using a single selected EntityObject and a relation name.
		/// </summary>
        public ListConditionalOperatorRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

		/// <summary>
		/// Construct a new related list using a single selected EntityObject and a relation.
		/// </summary>
        public ListConditionalOperatorRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Returns related ListConditionalOperator as a read-only list.
		/// </summary>
		public IEntityObjectList<ListConditionalOperator> GetReadOnlyList()
		{
			// Builds a fresh list for each call, so later changes to the relation do not show in
			// lists already returned.
			IEntityObjectList<ListConditionalOperator> list = ObjectContext.EntityMapFactory.CreateEntityList<ListConditionalOperator>();
            CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns related ListConditionalOperator as a sorted list.
		/// </summary>
		public IEntityObjectList<ListConditionalOperator> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListConditionalOperator> list = ObjectContext.EntityMapFactory.CreateEntityList<ListConditionalOperator>();
			// Sorts a copy; the relation's own order is left unchanged.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns related ListConditionalOperator as a sorted list.
		/// </summary>
		public IEntityObjectList<ListConditionalOperator> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListConditionalOperator> list = ObjectContext.EntityMapFactory.CreateEntityList<ListConditionalOperator>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Returns related ListConditionalOperator sorted by a given IComparer.
		/// </summary>
		public IEntityObjectList<ListConditionalOperator> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListConditionalOperator> list = ObjectContext.EntityMapFactory.CreateEntityList<ListConditionalOperator>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Returns ListConditionalOperator objects that match the qualifier expression provided.
		/// </summary>
		public new IEntityObjectList<ListConditionalOperator> Find(string qualifierFormat, params object[] parameters)
		{
            // The cast assumes the base class returns the typed list that the entity map creates.
            return (IEntityObjectList<ListConditionalOperator>)base.Find(qualifierFormat, parameters);
		}


		#endregion
	}
	#endregion
}
