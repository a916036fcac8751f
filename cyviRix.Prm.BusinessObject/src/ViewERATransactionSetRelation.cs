/*
 * Gives typed access to a relation of ViewERATransactionSet entities held by another entity. Every
 * list method creates a new empty list through EntityMapFactory and lets an inherited CopyToList
 * routine fill it, so callers get a separate list object rather than the relation's own
 * collection. Find narrows the inherited untyped result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
    
    
    /// <summary>
    /// This is the Base class for all relationship access for the ERATransactionSet object.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewERATransactionSetRelation : Neo.Framework.ObjectRelationBase<ViewERATransactionSet>
    {
        
        /// <summary>
        /// Both constructors forward unchanged to ObjectRelationBase; the second also passes the
        /// update and delete rules.
        /// </summary>
        public ViewERATransactionSetRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        public ViewERATransactionSetRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        public Neo.Core.IEntityObjectList<ViewERATransactionSet> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<ViewERATransactionSet> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewERATransactionSet>();
            this.CopyToListAndMakeReadOnly(retVal);
            return retVal;
        }

        /// <summary>
        /// The three sort overloads differ only in how the ordering is given: one property name,
        /// several names sharing one direction, or a custom comparer.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewERATransactionSet> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ViewERATransactionSet> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewERATransactionSet>();
            this.CopyToListAndSort(retVal, propName, dir);
            return retVal; 
        }

        public Neo.Core.IEntityObjectList<ViewERATransactionSet> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) 
        {
            Neo.Core.IEntityObjectList<ViewERATransactionSet> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewERATransactionSet>();
            this.CopyToListAndSort(retVal, propertyNames, dir);
            return retVal; 
        }
        
        public Neo.Core.IEntityObjectList<ViewERATransactionSet> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ViewERATransactionSet> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewERATransactionSet>();
            this.CopyToListAndSort(retVal, comparer);
            return retVal;
        }

        /// <summary>
        /// Hides the inherited Find that has the same signature. The cast throws
        /// InvalidCastException if the base returns a list of another type.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ViewERATransactionSet> Find(
                        string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<ViewERATransactionSet>) base.Find(qualifierFormat, parameters);
        }

    }
}
