/*
 * Typed wrapper over ObjectRelationBase for the set of these history entities reached through a
 * named relation of another entity. Each list method creates a fresh typed list from
 * EntityMapFactory and lets the base class fill it: a read-only copy, or a copy sorted by one
 * property, several properties or a comparer. Find forwards its qualifier format to the base and
 * casts the result.
 */
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ObservationOrderResultStatusHistoryRelation : ObjectRelationBase<ObservationOrderResultStatusHistory>
	{
		public ObservationOrderResultStatusHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// Passes the update and delete rules for the relation to the base class, in addition to
		/// the owner and relation name.
		/// </summary>
		public ObservationOrderResultStatusHistoryRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// A new list is built on every call, so the caller gets a read-only snapshot rather than
		/// the relation's own collection.
		/// </summary>
		public IEntityObjectList<ObservationOrderResultStatusHistory> GetReadOnlyList() {
			IEntityObjectList<ObservationOrderResultStatusHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ObservationOrderResultStatusHistory>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ObservationOrderResultStatusHistory> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ObservationOrderResultStatusHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ObservationOrderResultStatusHistory>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts by several properties in the given direction, which applies to all of them.
		/// </summary>
		public IEntityObjectList<ObservationOrderResultStatusHistory> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ObservationOrderResultStatusHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ObservationOrderResultStatusHistory>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Ordering comes entirely from the supplied comparer, so it must handle
		/// ObservationOrderResultStatusHistory items.
		/// </summary>
		public IEntityObjectList<ObservationOrderResultStatusHistory> GetSortedList(IComparer comparer) {
			IEntityObjectList<ObservationOrderResultStatusHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ObservationOrderResultStatusHistory>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The format string and parameters go to the base Find unchanged; only the result is cast
		/// to the typed list.
		/// </summary>
		public IEntityObjectList<ObservationOrderResultStatusHistory> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<ObservationOrderResultStatusHistory>)base.Find(qualifierFormat, parameters);
		}
	}
}
