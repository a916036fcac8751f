#region Using Directives

using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

#endregion

namespace cyviRix.Prm.BusinessObject {
	///<summary>
	/// There are no comments for cyviRix.Prm.BusinessObject.eCRMessageTrackingRelation in the schema.
	///</summary>
	#region Relation Class [eCRMessageTracking]
	
	[ExcludeFromCodeCoverage]
	public class eCRMessageTrackingRelation : ObjectRelationBase<eCRMessageTracking>{

		#region Constructors and Factories
		/// <summary>
		///  Constructor
		/// </summary>
		public eCRMessageTrackingRelation(IEntityObject eo, string aRelation) : base( eo,aRelation) {}
		/// <summary>
		///  Constructor
		/// </summary>
		public eCRMessageTrackingRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo,aRelation, updateRule, deleteRule) {}
		#endregion Constructors and Factories
		#region Collection Read Only Methods
		/// <summary>
		/// Returns a Collection in Load Order and ReadOnly
		/// </summary>
		public IEntityObjectList<eCRMessageTracking> GetReadOnlyList () {
			// Each call builds a new list from the relation's current contents, so later changes
			// to the relation do not reach lists already returned.
			IEntityObjectList<eCRMessageTracking> list = ObjectContext.EntityMapFactory.CreateEntityList<eCRMessageTracking>();
			// The copy keeps load order and is read-only; callers must change the relation itself,
			// not the list.
			CopyToListAndMakeReadOnly(list);
			return list;
		}


		/// <summary>
		/// Returns a Sorted Collection on single key
		/// </summary>
		public IEntityObjectList<eCRMessageTracking> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<eCRMessageTracking> list = ObjectContext.EntityMapFactory.CreateEntityList<eCRMessageTracking>();
			// Sorting is done on the copy, so the relation's own order stays as loaded.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Returns a Sorted Collection on multiple key
		/// </summary>
		public IEntityObjectList<eCRMessageTracking> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<eCRMessageTracking> list = ObjectContext.EntityMapFactory.CreateEntityList<eCRMessageTracking>();
			// The property names are sort keys in order, the first taking priority; one direction
			// applies to all of them.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns a Collection Sorted with a Comparer
		/// </summary>
		public IEntityObjectList<eCRMessageTracking> GetSortedList(IComparer comparer) {
			IEntityObjectList<eCRMessageTracking> list = ObjectContext.EntityMapFactory.CreateEntityList<eCRMessageTracking>();
			// The comparer receives entity objects of this type.
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Finds a Collection
		/// </summary>
		public IEntityObjectList<eCRMessageTracking> Find(string qualifierFormat, params object[] parameters){
			// Filters the entities in this relation rather than querying the whole table.
			return (IEntityObjectList<eCRMessageTracking>)base.Find(qualifierFormat, parameters);
		}

		#endregion Collection Read Only Methods
	}
	#endregion
}
