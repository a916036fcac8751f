/*
 * Typed wrapper over a named relation from one entity object to its FeeSchedule objects. Each list
 * method creates a new empty list from the context's EntityMapFactory, lets the base copy the
 * related objects into it as read-only or sorted, and returns that list. Find passes a qualifier
 * format string to the base and casts the result.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "Matching with ORM")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class FeeScheduleRelation : ObjectRelationBase<FeeSchedule> {
		
		#region constructor
		/// <summary>
		/// eo is the owning object and aRelation the relation name, both handled by the base.
		/// </summary>
		public FeeScheduleRelation(IEntityObject eo, string aRelation) : base(eo,aRelation) {
		}

		/// <summary>
		/// This overload also gives the base the update and delete rules.
		/// </summary>
		public FeeScheduleRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo,aRelation, updateRule, deleteRule) {
		}
		#endregion


		#region GetSortedList
		public IEntityObjectList<FeeSchedule> GetReadOnlyList() {
			// A new list is built on every call, so changes to one returned list do not reach
			// another.
			IEntityObjectList<FeeSchedule> list = ObjectContext.EntityMapFactory.CreateEntityList<FeeSchedule>();
			CopyToListAndMakeReadOnly(list);

			return list;
		}

		/// <summary>
		/// Sorting by one property in the given direction happens while copying into the new list.
		/// </summary>
		public IEntityObjectList<FeeSchedule> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<FeeSchedule> list = ObjectContext.EntityMapFactory.CreateEntityList<FeeSchedule>();
			CopyToListAndSort(list, propName, dir);

			return list;
		}
		public IEntityObjectList<FeeSchedule> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<FeeSchedule> list = ObjectContext.EntityMapFactory.CreateEntityList<FeeSchedule>();
			CopyToListAndSort(list, propertyNames, dir);

			return list;
		}
		/// <summary>
		/// The comparer sets the order instead of property names.
		/// </summary>
		public IEntityObjectList<FeeSchedule> GetSortedList(IComparer comparer) {
			IEntityObjectList<FeeSchedule> list = ObjectContext.EntityMapFactory.CreateEntityList<FeeSchedule>();
			CopyToListAndSort(list, comparer);

			return list;
		}
		#endregion	
		#region Find
		/// <summary>
		/// Declared new to hide the base Find; the cast throws if the base result is not this list
		/// type.
		/// </summary>
		public new IEntityObjectList<FeeSchedule> Find(String qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<FeeSchedule>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}
