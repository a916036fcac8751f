/*
 * Exposes a relation holding RelAnswerGroupAnswer objects as typed lists. Each list method creates
 * a fresh list from the EntityMapFactory, has the base class copy the relation's members into it
 * and then sort the copy or make it read-only, and returns that copy cast to the typed interface.
 * Find forwards a format string and parameters to the base search and casts its result.
 */
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This implements the RelAnswerGroupAnswerRelation functionality
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelAnswerGroupAnswerRelation : ObjectRelationBase<RelAnswerGroupAnswer>
	{
		public RelAnswerGroupAnswerRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are handed to the base class unchanged.
		/// </summary>
		public RelAnswerGroupAnswerRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<RelAnswerGroupAnswer> GetReadOnlyList()
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<RelAnswerGroupAnswer>();
			CopyToListAndMakeReadOnly(newList);
			return newList as IEntityObjectList<RelAnswerGroupAnswer>;
		}

		/// <summary>
		/// Sorts the copy on one property in the given direction; the overloads below take several
		/// property names or a custom comparer instead.
		/// </summary>
		public IEntityObjectList<RelAnswerGroupAnswer> GetSortedList(string propName, SortDirection dir)
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<RelAnswerGroupAnswer>();
			CopyToListAndSort(newList, propName, dir);
			return newList as IEntityObjectList<RelAnswerGroupAnswer>;
		}

		public IEntityObjectList<RelAnswerGroupAnswer> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<RelAnswerGroupAnswer>();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList as IEntityObjectList<RelAnswerGroupAnswer>;
		}

		public IEntityObjectList<RelAnswerGroupAnswer> GetSortedList(IComparer comparer)
		{
			var newList = ObjectContext.EntityMapFactory.CreateEntityList<RelAnswerGroupAnswer>();
			CopyToListAndSort(newList, comparer);
			return newList as IEntityObjectList<RelAnswerGroupAnswer>;
		}
	
		public new IEntityObjectList<RelAnswerGroupAnswer> Find(string qualifierFormat, params object[] parameters)
		{
			// The as cast yields null if the base result is not a list of RelAnswerGroupAnswer.
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<RelAnswerGroupAnswer>;
		}
	}
}
