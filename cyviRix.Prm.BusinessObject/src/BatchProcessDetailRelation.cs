using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Represents the Relation for the associated BatchProcessDetail
	/// </summary>
	[ExcludeFromCodeCoverage]	
	public class BatchProcessDetailRelation : ObjectRelationBase<BatchProcessDetail> {
		/// <summary>
		/// Binds the related BatchProcessDetail rows of the given entity object under the named
		/// relation, using the base class's default update and delete rules.
		/// </summary>
		public BatchProcessDetailRelation(IEntityObject eo, string aRelation)
		: base(eo, aRelation) { }
		/// <summary>
		/// Same binding with explicit rules, which apply when the owning key changes or the owner
		/// is deleted.
		/// </summary>
		public BatchProcessDetailRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
		: base(eo, aRelation, updateRule, deleteRule) { }

		/// <summary>
		/// Creates a new readonly list of the related BatchProcessDetails
		/// </summary>
		/// <returns>An IEntityObjectList containing the BatchProcessDetails</returns>
		public IEntityObjectList<BatchProcessDetail> GetReadOnlyList() {
			// A fresh list comes from the entity map factory each call, so callers never share one
			// list instance.
			IEntityObjectList<BatchProcessDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<BatchProcessDetail>();
			// The list is made read-only after copying, so adding to it does not change the
			// relation.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Creates a new list of related BatchProcessDetails sorted on the given property name
		/// </summary>
		/// <param name="propName">Property to sort on</param>
		/// <param name="dir">Sort direction</param>
		/// <returns>An IEntityObjectList containing the BatchProcessDetails</returns>
		public IEntityObjectList<BatchProcessDetail> GetSortedList(string propName, SortDirection dir) {
			// The sorted copy leaves the relation's own order unchanged.
			IEntityObjectList<BatchProcessDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<BatchProcessDetail>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Creates a new list of related BatchProcessDetails with the sort order specified by propNames
		/// </summary>
		/// <param name="propNames">Properties to sort on, in order of precedence</param>
		/// <param name="dir">Sort direction</param>
		/// <returns>An IEntityObjectList containing the BatchProcessDetails</returns>
		public IEntityObjectList<BatchProcessDetail> GetSortedList(string[] propertyNames, SortDirection dir) {
			// Earlier names in propertyNames take precedence; the single dir applies to every key.
			IEntityObjectList<BatchProcessDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<BatchProcessDetail>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Creates a new list of related BatchProcessDetails with the sort order specified by the input comparer
		/// </summary>
		/// <param name="comparer">Object that returns the sort order</param>
		/// <returns>An IEntityObjectList containing the BatchProcessDetails</returns>
		public IEntityObjectList<BatchProcessDetail> GetSortedList(IComparer comparer) {
			// The comparer receives the entity objects themselves and decides the whole order.
			IEntityObjectList<BatchProcessDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<BatchProcessDetail>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Find related objects using a Neo qualifier format including optional parameters.
		/// </summary>
		/// <param name="qualifierFormat">Qualifier string with argument placeholders.</param>
		/// <param name="parameters">Optional qualifier arguments.</param>
		/// <returns>List of related objects that matched the qualifier conditions.</returns>
		public IEntityObjectList<BatchProcessDetail> Find(string qualifierFormat, params object[] parameters) {
			// The base returns a non-generic list; the cast relies on it holding only
			// BatchProcessDetail objects.
			return (IEntityObjectList<BatchProcessDetail>)base.Find(qualifierFormat, parameters);
		}
	}
}
