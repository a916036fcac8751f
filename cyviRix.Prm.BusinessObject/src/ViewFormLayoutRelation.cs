using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Typed wrapper for traversing a named relation from any entity to its related ViewFormLayout
	/// rows.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFormLayoutRelation : ObjectRelationBase<ViewFormLayout> {
		#region ViewFormLayoutRelation Constructor
		/// <summary>
		/// Creates a new, uninitialized ObjectRelation that will provide a list of ViewFormLayout objects related
		/// to the specified Entity Object.  The relationship will take into account update and delete rules defined
		/// in the database.
		///
		/// This ObjectRelation provides a GetList method for retrieving the list of ViewFormLayout objects.
		/// </summary>
		/// <param name="eo">The Entity Object that we wish to traverse from</param>
		/// <param name="aRelation">Name of the ViewFormLayout relation that should be traversed</param>
		public ViewFormLayoutRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// Creates a new, uninitialized ObjectRelation that will provide a list of ViewFormLayout objects related
		/// to the specified Entity Object.  The relationship will use the specified rules for update and delete.
		///
		/// This ObjectRelation provides a GetList method for retrieving the list of ViewFormLayout objects.
		/// </summary>
		/// <param name="eo">The Entity Object that we wish to traverse from</param>
		/// <param name="aRelation">Name of the ViewFormLayout relation that should be traversed</param>
		/// <param name="updateRule">The update rule used to reconcile changes made to the list returned by this relation</param>
		/// <param name="deleteRule">The delete rule used to reconcile changes made to the list returned by this relation</param>
		public ViewFormLayoutRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		#endregion

		#region relation list methods
        /// <summary>
        /// Retrieves the related ViewFormLayout objects and adds them to an entity object list
        /// that is set to readonly and therefore will not allow you to make modifications to its 
        /// contents.
        /// </summary>
        public IEntityObjectList<ViewFormLayout> GetReadOnlyList()
        {
            // A new list is built from the entity map factory on every call, so callers never
            // share list instances.
            IEntityObjectList<ViewFormLayout> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFormLayout>();
            // The list is filled before being locked; adding to it afterwards is not allowed.
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// Retrieves the related ViewFormLayout objects into an entity object list
        /// that is sorted in the specified order.
        /// </summary>
        public IEntityObjectList<ViewFormLayout> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewFormLayout> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFormLayout>();
            // Sorting applies only to this copy; the underlying relation order is unchanged.
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        /// <summary>
        /// Retrieves the related ViewFormLayout objects into an entity object list
        /// that is sorted using the specified sort criteria.  Use the following format for this
        /// string:
        ///    ".columnName"         -- Implies ascending sort order
        ///    ".columnName ASC"     -- Implies ascending sort order
        ///    ".columnName DESC"    -- Implies descending sort order
        /// </summary>
        public IEntityObjectList<ViewFormLayout> GetSortedList(string[] propertyNames, SortDirection dir)
        {
			IEntityObjectList<ViewFormLayout> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFormLayout>();
			CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        /// <summary>
        /// Retrieves the related ViewFormLayout objects into an entity object list
        /// that is sorted using the specified comparer
        /// </summary>
        public IEntityObjectList<ViewFormLayout> GetSortedList(IComparer comparer)
        {
			IEntityObjectList<ViewFormLayout> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFormLayout>();
			CopyToListAndSort(list, comparer);
            return list;
        }	
        /// <summary>
        /// Retrieves a subset of the related ViewFormLayout objects that met the qualifier criteria
        /// </summary>
        public IEntityObjectList<ViewFormLayout> Find(string qualifierFormat, params object[] parameters)
        {
            // Filters only the objects related through this relation, not the whole table.
            return (IEntityObjectList<ViewFormLayout>)base.Find(qualifierFormat, parameters);
        }
		#endregion
	}
}
