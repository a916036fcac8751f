/*
 * A typed wrapper over a relation whose targets are VieweRxDirectoryServiceLevel entities, built
 * on ObjectRelationBase. It follows the same pattern as the ViewERATransactionSet relation class.
 * Each list-returning method asks EntityMapFactory for a fresh empty typed list and has an
 * inherited CopyToList routine populate it, so each call hands back a new list object.
 */
namespace cyviRix.Prm.BusinessObject
{
    
    
    /// <summary>
    /// This is the Base class for all relationship access for the eRxDirectoryServiceLevel object.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class VieweRxDirectoryServiceLevelRelation : Neo.Framework.ObjectRelationBase<VieweRxDirectoryServiceLevel>
    {
        
        public VieweRxDirectoryServiceLevelRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        public VieweRxDirectoryServiceLevelRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        /// <summary>
        /// The inherited routine fills the new list and makes it read-only before it is returned.
        /// </summary>
        public Neo.Core.IEntityObjectList<VieweRxDirectoryServiceLevel> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<VieweRxDirectoryServiceLevel> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VieweRxDirectoryServiceLevel>();
            this.CopyToListAndMakeReadOnly(retVal);
            return retVal;
        }

        public Neo.Core.IEntityObjectList<VieweRxDirectoryServiceLevel> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<VieweRxDirectoryServiceLevel> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VieweRxDirectoryServiceLevel>();
            this.CopyToListAndSort(retVal, propName, dir);
            return retVal; 
        }

        public Neo.Core.IEntityObjectList<VieweRxDirectoryServiceLevel> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) 
        {
            Neo.Core.IEntityObjectList<VieweRxDirectoryServiceLevel> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VieweRxDirectoryServiceLevel>();
            this.CopyToListAndSort(retVal, propertyNames, dir);
            return retVal; 
        }
        
        /// <summary>
        /// With a comparer, the caller decides the ordering entirely; the other two overloads sort
        /// by property name and a single SortDirection.
        /// </summary>
        public Neo.Core.IEntityObjectList<VieweRxDirectoryServiceLevel> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<VieweRxDirectoryServiceLevel> retVal = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VieweRxDirectoryServiceLevel>();
            this.CopyToListAndSort(retVal, comparer);
            return retVal;
        }

        /// <summary>
        /// The new modifier hides the base Find that takes the same parameters, so callers receive
        /// the typed list. A base result of any other type makes the cast throw.
        /// </summary>
        public new Neo.Core.IEntityObjectList<VieweRxDirectoryServiceLevel> Find(
                        string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<VieweRxDirectoryServiceLevel>) base.Find(qualifierFormat, parameters);
        }

    }
}
