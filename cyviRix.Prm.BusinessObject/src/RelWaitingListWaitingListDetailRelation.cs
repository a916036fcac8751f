/*
 * Gives typed views of the RelWaitingListWaitingListDetail objects reached through a named
 * relation on an owner entity, on top of ObjectRelationBase. Each list getter gets an empty typed
 * list from ObjectContext.EntityMapFactory on every call. The base then fills it, either making it
 * read-only or sorting it, so callers never receive the relation's own storage. Find passes its
 * format and parameters to the base and casts the result to the typed list.
 */
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelWaitingListWaitingListDetailRelation: Neo.Framework.ObjectRelationBase<RelWaitingListWaitingListDetail> {
			
		public RelWaitingListWaitingListDetailRelation(Neo.Core.IEntityObject eo, string aRelation)
				:base(eo, aRelation) {}
		
		/// <summary>
		/// The update and delete rules are passed unchanged to the base along with the owner and
		/// relation name.
		/// </summary>
		public RelWaitingListWaitingListDetailRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
				:base(eo, aRelation, updateRule, deleteRule) {}
							
		/// <summary>
		/// The base copies the relation's members into the new list and makes it read-only.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelWaitingListWaitingListDetail> GetReadOnlyList() { 
			IEntityObjectList<RelWaitingListWaitingListDetail> tmpList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelWaitingListWaitingListDetail>();
			base.CopyToListAndMakeReadOnly(tmpList);
			return tmpList;
		}
		
		/// <summary>
		/// Sorts the copy by one property name in the given direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelWaitingListWaitingListDetail> GetSortedList(string propName, Neo.Core.SortDirection dir) { 
			IEntityObjectList<RelWaitingListWaitingListDetail> tmpList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelWaitingListWaitingListDetail>();
			base.CopyToListAndSort(tmpList, propName, dir);
			return tmpList;
		}
		
		/// <summary>
		/// Sorts by several property names, and the single direction applies to all of them.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelWaitingListWaitingListDetail> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) { 
			IEntityObjectList<RelWaitingListWaitingListDetail> tmpList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelWaitingListWaitingListDetail>();
			base.CopyToListAndSort(tmpList, propertyNames, dir);
			return tmpList;
		}
		
		/// <summary>
		/// Ordering is left entirely to the caller's IComparer.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelWaitingListWaitingListDetail> GetSortedList(System.Collections.IComparer comparer) { 
			IEntityObjectList<RelWaitingListWaitingListDetail> tmpList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelWaitingListWaitingListDetail>();
			base.CopyToListAndSort(tmpList, comparer);
			return tmpList;
		}
		
		
		public Neo.Core.IEntityObjectList<RelWaitingListWaitingListDetail> Find(string qualifierFormat, params object[] parameters) {
			return (Neo.Core.IEntityObjectList<RelWaitingListWaitingListDetail>)base.Find(qualifierFormat, parameters);
		}
	}
}
