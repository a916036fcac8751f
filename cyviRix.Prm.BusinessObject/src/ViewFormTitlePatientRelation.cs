/*
 * Represents a named relation from some entity to its ViewFormTitlePatient rows. Its methods copy
 * the related objects into new lists of this entity's type: one read-only, others sorted by
 * property name or by a comparer, and one filtered by a qualifier.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Every list-returning method builds a fresh list from EntityMapFactory and has the base class
    /// fill it. So each call returns a new list, and sorting or filtering it does not reorder the
    /// relation.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ViewFormTitlePatientRelation : ObjectRelationBase<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient> {
		public ViewFormTitlePatientRelation(IEntityObject eo, string aRelation) : 
				base(eo, aRelation) {
		}
		
		/// <summary>
		/// Also passes update and delete rules to the base class for the relation.
		/// </summary>
		public ViewFormTitlePatientRelation(IEntityObject eo, string aRelation, Rule updateRule, 
				Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}

        /// <summary>
        /// Fills a new list from the relation and makes it read-only, so callers get a snapshot
        /// they cannot change.
        /// </summary>
        public IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient> GetReadOnlyList() {
            IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient> list = ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
		
		/// <summary>
		/// Sorts by one property name in the given direction. Sorting uses the property names that
		/// GetProperty on the entity resolves.
		/// </summary>
		public IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient> list = ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Sorts by several property names in order, all in the same direction.
		/// </summary>
		public IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient> list = ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		/// <summary>
		/// Sorting here is left entirely to the supplied comparer.
		/// </summary>
		public IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient> GetSortedList(IComparer comparer) {
			IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient> list = ObjectContext.EntityMapFactory.CreateEntityList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Filters the related objects with a formatted qualifier and casts the base result to this
		/// entity's list type.
		/// </summary>
		public IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<global::cyviRix.Prm.BusinessObject.ViewFormTitlePatient>) base.Find(qualifierFormat, parameters);
		}
	}
}
