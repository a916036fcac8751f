#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {

	using System;
	using System.Data;
	using System.Collections;
	using Neo.Framework;
	using Neo.Core;

	/// <summary>
	/// Represents the relationship between a CreditGroupPostBatch and CreditGroupPostQueue
	/// </summary>	
	public class CreditGroupPostBatchRelation : ObjectRelationBase<CreditGroupPostBatch> {
		/// <summary>
		/// Used by internal framework processes - do not use 
		/// </summary>	
		public CreditGroupPostBatchRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		/// <summary>
		/// Used by internal framework processes - do not use 
		/// </summary>	
		public CreditGroupPostBatchRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }


		/// <summary>
		/// Provides a read-only list for the properties CreditGroupPostBatch
		/// </summary>
		public IEntityObjectList<CreditGroupPostBatch> GetReadOnlyList() {
			// The list is a copy; changes to the relation afterwards do not show up in it.
			var list = ObjectContext.EntityMapFactory.CreateEntityList<CreditGroupPostBatch>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Provides a list for the properties CreditGroupPostBatch that is sorted in the requested way and direction
		/// </summary>
		public IEntityObjectList<CreditGroupPostBatch> GetSortedList(string propName, SortDirection dir) {
			// Sorts a copy of the related objects by one property; the relation itself keeps its
			// order.
			var list = ObjectContext.EntityMapFactory.CreateEntityList<CreditGroupPostBatch>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Provides a list for the properties CreditGroupPostBatch that is sorted in the requested way and direction
		/// </summary>
		public IEntityObjectList<CreditGroupPostBatch> GetSortedList(string[] propertyNames, SortDirection dir) {
			// Sorts by several properties in order, all in the same direction.
			var list = ObjectContext.EntityMapFactory.CreateEntityList<CreditGroupPostBatch>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Provides a list for the properties CreditGroupPostBatch that is sorted in the requested way and direction
		/// </summary>
		public IEntityObjectList<CreditGroupPostBatch> GetSortedList(System.Collections.IComparer comparer) {
			// The caller's comparer decides the order.
			var list = ObjectContext.EntityMapFactory.CreateEntityList<CreditGroupPostBatch>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Find for the relationship on the CreditGroupPostBatch property based on the paramterized query given
		/// </summary>
		/// <param name="qualifierFormat">The parameterized query to use for the lookup</param>
		/// <param name="parameters">The parameters to pass to format string. These follow existing String.Format rules. The item can be either a DateTime, GUID, string, object or object[] with multiple items in array</param>		
		/// <returns> A object with the defined properties that can not be delay loaded.</returns>
		public new IEntityObjectList<CreditGroupPostBatch> Find(string qualifierFormat, params Object[] parameters) {
			// Narrows the untyped base result to the typed list.
			return (IEntityObjectList<CreditGroupPostBatch>) base.Find(qualifierFormat, parameters);
		}
	}
}
