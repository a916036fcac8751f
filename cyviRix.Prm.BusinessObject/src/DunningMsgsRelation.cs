/*
 * Typed view of the DunningMsgs objects reached through a relation on an owning entity. Each list
 * method creates a fresh list from the context's EntityMapFactory, fills it through a base-class
 * copy helper, and returns it, so callers get a separate list rather than the relation's own
 * collection.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class DunningMsgsRelation : ObjectRelationBase<DunningMsgs> {
		public DunningMsgsRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public DunningMsgsRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		/// <summary>
		/// The list is filled through the base class's CopyToListAndMakeReadOnly helper before it
		/// is returned.
		/// </summary>
		public new IEntityObjectList<DunningMsgs> GetReadOnlyList() {
			IEntityObjectList<DunningMsgs> list=ObjectContext.EntityMapFactory.CreateEntityList<DunningMsgs>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Sorts by a single property name in the given direction.
		/// </summary>
		public new IEntityObjectList<DunningMsgs> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<DunningMsgs> list=ObjectContext.EntityMapFactory.CreateEntityList<DunningMsgs>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Overload that sorts by several property names, all in the same direction.
		/// </summary>
		public new IEntityObjectList<DunningMsgs> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<DunningMsgs> list=ObjectContext.EntityMapFactory.CreateEntityList<DunningMsgs>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Overload that orders the copied list with a caller-supplied comparer.
		/// </summary>
		public new IEntityObjectList<DunningMsgs> GetSortedList(IComparer comparer) {
			IEntityObjectList<DunningMsgs> list=ObjectContext.EntityMapFactory.CreateEntityList<DunningMsgs>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Forwards the format and parameters to the base relation search and casts the result to a
		/// DunningMsgs list.
		/// </summary>
		public new IEntityObjectList<DunningMsgs> Find(string qualifierFormat,params object[] parameters) {
			return (IEntityObjectList<DunningMsgs>)base.Find(qualifierFormat, parameters);
		}
	}
}
