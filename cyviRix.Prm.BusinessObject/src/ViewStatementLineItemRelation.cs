using System.Data;
using System.Collections;
using System.Runtime.CompilerServices;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Relation wrapper that hands out the child ViewStatementLineItem rows of a parent entity as
    /// typed lists; every list it returns is a fresh list, so callers can sort or filter it without
    /// touching the relation.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewStatementLineItemRelation : ObjectRelationBase<ViewStatementLineItem>
    {
        /// <summary>
        /// Constructor for ViewStatementLineItemRelation
        /// </summary>
        public ViewStatementLineItemRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        /// <summary>
        /// Constructor for ViewStatementLineItemRelation
        /// </summary>
        public ViewStatementLineItemRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// Return a readonly list of all the child objects
        /// </summary>
        public IEntityObjectList<ViewStatementLineItem> GetReadOnlyList()
        {
            // The list comes from the context's entity map factory so it is the list type the
            // framework expects for this entity.
            IEntityObjectList<ViewStatementLineItem> anEntityObjectList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItem>();
            // The copy is made read-only, so callers can iterate the children but cannot add or
            // remove items through it.
            this.CopyToListAndMakeReadOnly(anEntityObjectList);
            return(anEntityObjectList);
        }
        /// <summary>
        /// Return a sorted list of all the child objects
        /// </summary>
        public IEntityObjectList<ViewStatementLineItem> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewStatementLineItem> anEntityObjectList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItem>();
            // The sort works on a copy, so the relation's own order is left as it was.
            this.CopyToListAndSort(anEntityObjectList, propName, dir);
            return anEntityObjectList;
        }
        /// <summary>
        /// Return a sorted list of all the child objects
        /// </summary>
        public IEntityObjectList<ViewStatementLineItem> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewStatementLineItem> anEntityObjectList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItem>();
            // Several property names give a multi-key sort, all in the one direction given.
            this.CopyToListAndSort(anEntityObjectList, propertyNames, dir);
            return anEntityObjectList;
        }
        /// <summary>
        /// Return a sorted list of all the child objects
        /// </summary>
        public IEntityObjectList<ViewStatementLineItem> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewStatementLineItem> anEntityObjectList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItem>();
            this.CopyToListAndSort(anEntityObjectList, comparer);
            return anEntityObjectList;
        }
        /// <summary>
        /// Return a List of entities from the cache that match a qualifier expression
        /// </summary>
        public IEntityObjectList<ViewStatementLineItem> Find(string qualifierFormat, params object[] parameters)
        {
            // Searches the children already held in memory instead of querying the database; the
            // cast only narrows the untyped result from the base class.
            return (IEntityObjectList<ViewStatementLineItem>)(base.Find(qualifierFormat, parameters));
        }
    }
}
