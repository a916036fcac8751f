using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
	/// Relation class for FDB_Route.
	/// This table is used to Route information from GeneriSource 2003
	/// Do not modify this class directly, all changes will be overwritten with the next compile.
	/// Override the derived class instead!
	/// </summary>	
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class FDB_RouteRelation : ObjectRelationBase<FDB_Route>
	{	
		/// <summary>
		/// Constructor required to establish relation based on given IEntityObject; uses name of relation.
		/// </summary>
		/// <param name="eo">IEntityObject to which relation belongs.</param>
		/// <param name="aRelation">Name, or property, of Relation.</param>
		public FDB_RouteRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}		

		/// <summary>
		/// Constructor required to establish relation based on given IEntityObject; uses name of relation and rules of engagement.
		/// </summary>
		/// <param name="eo">IEntityObject to which relation belongs.</param>
		/// <param name="aRelation">Name, or property, of Relation.</param>
		/// <param name="updateRule">Engagement rule used in assocating tables during update.</param>
		/// <param name="deleteRule">Engagement rule used in assocating tables during delete.</param>
		public FDB_RouteRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a list of items filtered by this relation.  
		/// The items in the list are read-only and can not be changed or deleted. Modify a filtered list 
		/// at your own risk (i.e. entities may belong to several lists).
		/// Can be used instead of the filtered list on the original object when only a readonly list is required.
		///	This may provide better performance as the objects are a concrete EntityObject, while 
		/// the default implementation is a dynamic proxy class wrapper around the underlying object. 
		/// </summary>
		public new IEntityObjectList<FDB_Route> GetReadOnlyList() 
		{  	
			// The list comes from the context's factory so that it is the concrete list type for
			// FDB_Route.
			IEntityObjectList<FDB_Route> repFind = ObjectContext.EntityMapFactory.CreateEntityList<FDB_Route>();
			// The copy is marked read-only; the entities in it may still belong to other lists, so
			// changing them affects those lists as well.
			CopyToListAndMakeReadOnly(repFind);
			return repFind;
		}
		
		/// <summary>
		/// Returns list of items filtered by this relation and sorted by a single sort property.
		/// The items in the list are read-only and can no tbe changed or deleted. Modify a filtered list 
		/// at your own risk (i.e. entities may belong to several lists).
		/// </summary>
        public new IEntityObjectList<FDB_Route>GetSortedList(string propName, SortDirection dir)
		{  	
            IEntityObjectList<FDB_Route> repFind = ObjectContext.EntityMapFactory.CreateEntityList<FDB_Route>();
			// Sorting runs on the copy, so the relation's own order is left as it was.
			CopyToListAndSort(repFind, propName, dir);
			return repFind;
		}

        /// <summary>
        /// Returns list of items filtered by this relation and sorted by one or more sort properties.
        /// The items in the list are read-only and can no tbe changed or deleted. Modify a filtered list 
        /// at your own risk (i.e. entities may belong to several lists).
        /// </summary>
        public new IEntityObjectList<FDB_Route>GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<FDB_Route> repFind = ObjectContext.EntityMapFactory.CreateEntityList<FDB_Route>();
            // Several property names make a multi-key sort that uses the same direction for every
            // key.
            CopyToListAndSort(repFind, propertyNames, dir);
            return repFind;
        }

		/// <summary>
		/// Returns list of items filtered by this relation and sorted by one or more sort properties using a custom comparer.
		/// The items in the list are read-only and can no tbe changed or deleted. Modify a filtered list 
		/// at your own risk (i.e. entities may belong to several lists).
		/// </summary>
		public new IEntityObjectList<FDB_Route>GetSortedList(IComparer comparer)
		{
			IEntityObjectList<FDB_Route> repFind = ObjectContext.EntityMapFactory.CreateEntityList<FDB_Route>();
			// The comparer alone decides the order; no property name or direction is applied.
			CopyToListAndSort(repFind, comparer);
			return repFind;
		}

		/// <summary>
		/// Find objects related to this objects that match the given qualifer format string and values.
		/// </summary>
		/// <param name="qualifierFormat">Filter to apply to related entities.</param>
		/// <param name="parameters">Values to substitute into the filter.</param>
		/// <returns></returns>
		public new IEntityObjectList<FDB_Route> Find(string qualifierFormat, params Object[] parameters)
		{
			// The base result is cast to the typed list, so the filter syntax is the same as for
			// the untyped Find.
			return (IEntityObjectList<FDB_Route>)base.Find(qualifierFormat, parameters);
		}
	}
}
