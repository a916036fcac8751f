using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// This a specialization of Object Relation Base...
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListDelayReasonRelation : ObjectRelationBase<ListDelayReason>
	{
		/// <summary>
		/// This is the constructor.
		/// </summary>
		/// <param name="eo">Entity object this relation is bound to.</param>
		/// <param name="aRelation">Name of this relation.</param>

		public ListDelayReasonRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}

		/// <summary>
		/// This is the constructor.
		/// </summary>
		/// <param name="eo">Entity object this relation is bound to.</param>
		/// <param name="aRelation">Name of this relation.</param>
		/// <param name="updateRule">Indicates what action occurs when updating.</param>
		/// <param name="deleteRule">Indicates what action occur during deletion.</param>

		public ListDelayReasonRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}





		/// <summary>
		/// This method copies the related objects into a list so they can be modified without affecting the parent relations.
		/// </summary>

		public IEntityObjectList<ListDelayReason> GetReadOnlyList() {
			// The list comes from the context's map factory, so it has the same concrete type as
			// the one ListDelayReasonMap.CreateEntityList gives.
			IEntityObjectList<ListDelayReason> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDelayReason>();
			// This is a read-only snapshot of the relation at the time of the call. Later changes
			// to the relation do not show in it.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// This method copies the related objects into a list so they can be sorted without affecting the parent relations.
		/// </summary>
		/// <returns> The list of related objects sorted based on the direction given.</returns>
		/// <param name="propName">The name of the property to sort on.</param>
		/// <param name="dir">the direction that the list should be sorted in.</param>

		public IEntityObjectList<ListDelayReason> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ListDelayReason> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDelayReason>();
			// Sorting a copy leaves the order of the relation's own collection untouched.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// This method copies the related objects into a list so they can be sorted without affecting the parent relations.
		/// </summary>
		/// <returns> The list of related objects sorted based on the direction given.</returns>
		/// <param name="propertyNames">An array of property names in sorted order for the sort records on</param>
		/// <param name="dir">the direction that the list should be sorted in.</param>

		public IEntityObjectList<ListDelayReason> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ListDelayReason> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDelayReason>();
			// The names are applied in array order: the first is the main sort key, and later ones
			// break ties.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// This method copies the related objects into a list so they can be sorted without affecting the parent relations.
		/// </summary>
		/// <returns> The list of related objects sorted based on the direction given.</returns>
		/// <param name="comparer">The sorting order to sort the items in the list</param>

		public IEntityObjectList<ListDelayReason> GetSortedList(IComparer comparer) {
			IEntityObjectList<ListDelayReason> list = ObjectContext.EntityMapFactory.CreateEntityList<ListDelayReason>();
			// The comparer gets ListDelayReason objects through the non-generic IComparer.
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// This method finds other objects in the database, the find uses pages to help minimize the finds.
		/// </summary>
		/// <param name="qualifierFormat">Qualifer format for the where clause.</param>
		/// <param name="parameters">Qualifer format params.</param>
		/// <returns>Found ListDelayReason in list.</returns>
		public IEntityObjectList<ListDelayReason> Find(string qualifierFormat, params Object[] parameters) {
			// The cast relies on the base Find returning a list typed for ListDelayReason.
			return (IEntityObjectList<ListDelayReason>) base.Find(qualifierFormat, parameters);
		}
	}
}
