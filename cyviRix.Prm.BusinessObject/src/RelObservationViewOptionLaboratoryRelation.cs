/*
 * Wraps a relation from one entity to its RelObservationViewOptionLaboratory entries and hands the
 * related objects out as separate lists. Each accessor asks the entity map factory for a new empty
 * typed list and has the base class copy the relation's contents into it. Depending on the
 * accessor, the base class makes the list read-only or sorts it by one property, by several
 * properties, or with a comparer. Find passes a qualifier format string and its arguments to the
 * base class and casts the result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Data;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	/// <summary>
	/// RelObservationViewOptionLaboratory relation wrapper.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelObservationViewOptionLaboratoryRelation : ObjectRelationBase<RelObservationViewOptionLaboratory> {
		public RelObservationViewOptionLaboratoryRelation(IEntityObject eo, string aRelation) : 
				base(eo, aRelation){}

		public RelObservationViewOptionLaboratoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// A new list is built on each call, so the result is a snapshot made read-only by the base
		/// class.
		/// </summary>
		public IEntityObjectList<RelObservationViewOptionLaboratory> GetReadOnlyList() {
			IEntityObjectList<RelObservationViewOptionLaboratory> resultList = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionLaboratory>();
			base.CopyToListAndMakeReadOnly(resultList);
			return resultList;
		}

		/// <summary>
		/// Sorts the copied list by a single named property in the given direction.
		/// </summary>
		public IEntityObjectList<RelObservationViewOptionLaboratory> GetSortedList(String propName, SortDirection dir) {
			IEntityObjectList<RelObservationViewOptionLaboratory> resultList = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionLaboratory>();
			base.CopyToListAndSort(resultList, propName, dir);
			return resultList;
		}

		/// <summary>
		/// Accepts several property names for a multi-key sort in one direction.
		/// </summary>
		public IEntityObjectList<RelObservationViewOptionLaboratory> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<RelObservationViewOptionLaboratory> resultList = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionLaboratory>();
			base.CopyToListAndSort(resultList, propertyNames, dir);
			return resultList;
		}


    /// <summary>
    /// Orders the copy with the caller's comparer instead of property names.
    /// </summary>
    public IEntityObjectList<RelObservationViewOptionLaboratory> GetSortedList(IComparer comparer) {
      IEntityObjectList<RelObservationViewOptionLaboratory> resultList = ObjectContext.EntityMapFactory.CreateEntityList<RelObservationViewOptionLaboratory>();
      base.CopyToListAndSort(resultList, comparer);
      return resultList;
    }
		/// <summary>
		/// The cast assumes the base class returns the typed entity list.
		/// </summary>
		public IEntityObjectList<RelObservationViewOptionLaboratory> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<RelObservationViewOptionLaboratory>) base.Find(qualifierFormat, parameters);
		}
	}
}
