/*
 * Wraps a named relation from one entity object to its UB04ClaimProcs entries, adding typed list
 * views. Each Get method asks ObjectContext.EntityMapFactory for a new empty typed list, has a
 * base copy helper fill it, and returns it. Every call therefore yields a list object created
 * within that call. Find is rehidden only to cast the base result to the typed list.
 */
using Neo;
using Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
    public class UB04ClaimProcsRelation : ObjectRelationBase<UB04ClaimProcs>
    {
        /// <summary>
        /// The owning entity and the relation name go to the base unchanged.
        /// </summary>
        public UB04ClaimProcsRelation(IEntityObject eo,string aRelation) : 
                base(eo,aRelation)
        {
        }
		/// <summary>
		/// Same as above, but also passes the update and delete rules the base applies to this
		/// relation.
		/// </summary>
		public UB04ClaimProcsRelation(IEntityObject eo,string aRelation,Rule updateRule,Rule deleteRule) : 
                base(eo,aRelation,updateRule,deleteRule)
        {
        }
        /// <summary>
        /// Callers get a read-only copy, so they cannot add or remove entries through it.
        /// </summary>
        public IEntityObjectList<UB04ClaimProcs> GetReadOnlyList()
        {
            IEntityObjectList<UB04ClaimProcs> arr = ObjectContext.EntityMapFactory.CreateEntityList<UB04ClaimProcs>();
            this.CopyToListAndMakeReadOnly(arr);
            return arr;
        }
        /// <summary>
        /// Sorts the copied entries by one property name in the given direction.
        /// </summary>
        public IEntityObjectList<UB04ClaimProcs> GetSortedList(string propName,SortDirection dir)
        {
            IEntityObjectList<UB04ClaimProcs> arr = ObjectContext.EntityMapFactory.CreateEntityList<UB04ClaimProcs>();
            this.CopyToListAndSort(arr,propName,dir);
            return arr;
        }
        /// <summary>
        /// Same as above, but with several property names; their order is passed to the base as
        /// given.
        /// </summary>
        public IEntityObjectList<UB04ClaimProcs> GetSortedList(string[] propertyNames,SortDirection dir)
        {
            IEntityObjectList<UB04ClaimProcs> arr = ObjectContext.EntityMapFactory.CreateEntityList<UB04ClaimProcs>();
            this.CopyToListAndSort(arr,propertyNames,dir);
            return arr;
        }
        /// <summary>
        /// Sorting follows the caller's non-generic IComparer.
        /// </summary>
        public IEntityObjectList<UB04ClaimProcs> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<UB04ClaimProcs> arr = ObjectContext.EntityMapFactory.CreateEntityList<UB04ClaimProcs>();
            this.CopyToListAndSort(arr,comparer);
            return arr;
        }
		/// <summary>
		/// Hides the base Find only to cast its result to the typed list; the base handles the
		/// format string and parameters.
		/// </summary>
		public new IEntityObjectList<UB04ClaimProcs> Find(string qualifierFormat,params object[] parameters)
		{
			return (IEntityObjectList<UB04ClaimProcs>)base.Find(qualifierFormat,parameters);
		}
	}
}
