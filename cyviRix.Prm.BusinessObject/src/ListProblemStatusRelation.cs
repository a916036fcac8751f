/*
 * A typed handle on a set of related ListProblemStatus objects. Each list method asks
 * ObjectContext.EntityMapFactory for a new empty typed list and has the base class copy the
 * related objects into it. They can be copied read-only, sorted by one or several properties in a
 * given direction, or sorted with a comparer. Every call returns a separate list. Find only casts
 * the base result to the typed list.
 */
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class ListProblemStatusRelation : ObjectRelationBase<ListProblemStatus> {
		public ListProblemStatusRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ListProblemStatusRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// The list is newly built on each call, so repeated calls give separate snapshots.
		/// </summary>
		public IEntityObjectList<ListProblemStatus> GetReadOnlyList() {
			IEntityObjectList<ListProblemStatus> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListProblemStatus>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		public IEntityObjectList<ListProblemStatus> GetSortedList( string propName, SortDirection dir )
		{
			IEntityObjectList<ListProblemStatus> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListProblemStatus>();
			CopyToListAndSort(aList, propName, dir );
			return aList;
		}

		public IEntityObjectList<ListProblemStatus> GetSortedList( string[] propertyNames, SortDirection dir )
		{
			IEntityObjectList<ListProblemStatus> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListProblemStatus>();
			CopyToListAndSort(aList, propertyNames, dir );
			return aList;
		}

		public Neo.Core.IEntityObjectList<ListProblemStatus> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListProblemStatus> aList = ObjectContext.EntityMapFactory.CreateEntityList<ListProblemStatus>();
			CopyToListAndSort( aList, comparer);
			return aList;
		}
		
		public IEntityObjectList<ListProblemStatus> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ListProblemStatus>)base.Find(qualifierFormat, parameters);
		}
	}
}
