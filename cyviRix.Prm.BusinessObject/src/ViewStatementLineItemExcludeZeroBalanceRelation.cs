using System.Data;
using System.Collections;
using System.Runtime.CompilerServices;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Same relation wrapper as the one for ViewStatementLineItem, but for the variant that leaves
    /// out zero-balance items; the two list types cannot be mixed.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewStatementLineItemExcludeZeroBalanceRelation : ObjectRelationBase<ViewStatementLineItemExcludeZeroBalance>
    {
        /// <summary>
        /// Constructor for ViewStatementLineItemExcludeZeroBalanceRelation
        /// </summary>
        public ViewStatementLineItemExcludeZeroBalanceRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        /// <summary>
        /// Constructor for ViewStatementLineItemExcludeZeroBalanceRelation
        /// </summary>
        public ViewStatementLineItemExcludeZeroBalanceRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// Return a readonly list of all the child objects
        /// </summary>
        public IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> GetReadOnlyList()
        {
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> anEntityObjectList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItemExcludeZeroBalance>();
            // The copy is read-only, so callers can read the children but cannot add or remove
            // them through it.
            this.CopyToListAndMakeReadOnly(anEntityObjectList);
            return(anEntityObjectList);
        }
        /// <summary>
        /// Return a sorted list of all the child objects
        /// </summary>
        public IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> anEntityObjectList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItemExcludeZeroBalance>();
            // Sorts a copy by one property and leaves the relation's own order as it was.
            this.CopyToListAndSort(anEntityObjectList, propName, dir);
            return anEntityObjectList;
        }
        /// <summary>
        /// Return a sorted list of all the child objects
        /// </summary>
        public IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> anEntityObjectList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItemExcludeZeroBalance>();
            // Multi-key sort; every key uses the same direction.
            this.CopyToListAndSort(anEntityObjectList, propertyNames, dir);
            return anEntityObjectList;
        }
        /// <summary>
        /// Return a sorted list of all the child objects
        /// </summary>
        public IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> anEntityObjectList = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItemExcludeZeroBalance>();
            // Sorts with a caller-supplied comparer, which must accept
            // ViewStatementLineItemExcludeZeroBalance objects.
            this.CopyToListAndSort(anEntityObjectList, comparer);
            return anEntityObjectList;
        }
        /// <summary>
        /// Return a List of entities from the cache that match a qualifier expression
        /// </summary>
        public IEntityObjectList<ViewStatementLineItemExcludeZeroBalance> Find(string qualifierFormat, params object[] parameters)
        {
            // Matches only children already in memory and does not query the database.
            return (IEntityObjectList<ViewStatementLineItemExcludeZeroBalance>)(base.Find(qualifierFormat, parameters));
        }
    }
}
