namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	using System.Collections;
	using System.Collections.Generic;

		
	/// <summary>
	/// Holder of parent and child relations and includes methods
	/// which return derived EntityObjectLists.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListInstantMessageStatusRelation : ObjectRelationBase<ListInstantMessageStatus> {
	
		/// <summary>
		/// With no rules given, the base class picks the update and delete rules.
		/// </summary>
		public ListInstantMessageStatusRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ListInstantMessageStatusRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Returns a copy of the list in a read only list.
		/// </summary>
		public IEntityObjectList<ListInstantMessageStatus> GetReadOnlyList() {
            // The copy is read only, but changes to the entities inside it are still possible,
            // because the entities are shared with the relation.
            IEntityObjectList<ListInstantMessageStatus> reabonly = ObjectContext.EntityMapFactory.CreateEntityList<ListInstantMessageStatus>();
            CopyToListAndMakeReadOnly(reabonly);
            return reabonly;
		}

		/// <summary>
		/// Returns a sorted copy of the list typed to the child entity object.
		/// To sort the list, use a valid property string and a valid SortDirection.
		/// </summary>
		public IEntityObjectList<ListInstantMessageStatus> GetSortedList(string propName, SortDirection dir) {
            // The sort is applied to a copy, so the relation's own order stays unchanged, and
            // propName must be a property that the entity exposes.
            IEntityObjectList<ListInstantMessageStatus> target = ObjectContext.EntityMapFactory.CreateEntityList<ListInstantMessageStatus>();
            CopyToListAndSort(target,propName,dir);
            return target;
		}

		/// <summary>
		/// Returns a sorted copy of the list typed to the child entity object.  
		///  To sort the list use an array of valid property string values and a valid SortDirection.
		/// </summary>
		public IEntityObjectList<ListInstantMessageStatus> GetSortedList(string[] propertyNames, SortDirection dir) {
            // The names are given in priority order, and a single direction applies to all of
            // them.
            IEntityObjectList<ListInstantMessageStatus> target = ObjectContext.EntityMapFactory.CreateEntityList<ListInstantMessageStatus>();
            CopyToListAndSort(target,propertyNames,dir);
            return target;
		}

		/// <summary>
		/// Returns a sorted copy of the list typed to the child entity object.  
		/// To sort the list use a valid IComparer object.
		/// </summary>
		public IEntityObjectList<ListInstantMessageStatus> GetSortedList(IComparer comparer) {
            IEntityObjectList<ListInstantMessageStatus> target = ObjectContext.EntityMapFactory.CreateEntityList<ListInstantMessageStatus>();
            CopyToListAndSort(target,comparer);
            return target;
		}

		/// <summary>
		/// Executes the query on the immediate lists of this relation and returns an IEntityObjectlist of the child entity.
		/// </summary>
		public new IEntityObjectList<ListInstantMessageStatus> Find(string qualifierFormat, params object[] parameters) {
			// The query is limited to the objects already in this relation, and the result is cast
			// to the typed list.
			return (IEntityObjectList<ListInstantMessageStatus>) base.Find(qualifierFormat, parameters);
		}


	}
}
