/*
 * Gives typed access to the AR_RelLedgerDetailProcedureModifier objects that one entity holds
 * under a named relation, building on ObjectRelationBase. Each list method asks EntityMapFactory
 * for a fresh, empty typed list. It then has the base copy the relation's objects into that list,
 * either made read-only or sorted, and returns the new list. Callers therefore get a separate list
 * each time, not the relation's own collection. Find passes its qualifier format and parameters to
 * the base and casts the result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
    
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class AR_RelLedgerDetailProcedureModifierRelation
        : Neo.Framework.ObjectRelationBase<AR_RelLedgerDetailProcedureModifier>
    {
        /// <summary>
        /// Passes the owning entity and relation name to the base without update or delete rules.
        /// The other constructor supplies both rules explicitly.
        /// </summary>
        public AR_RelLedgerDetailProcedureModifierRelation(Neo.Core.IEntityObject eo, string aRelation) 
        : 
                base(eo, aRelation)
        {
        }
        
        /// <summary>
        ///  Constructor allowing update and delete rules to be specified.
        /// </summary>
        public AR_RelLedgerDetailProcedureModifierRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) 
        : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        /// <summary>
        ///  Returns a read only list of AR_RelLedgerDetailProcedureModifier objects.
        /// </summary>
        public Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier> GetReadOnlyList()
        {
            // Each call builds a new list. The relation's current objects are copied into it, and
            // then the list is made read-only.
            Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier> eoList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_RelLedgerDetailProcedureModifier>();
            this.CopyToListAndMakeReadOnly(eoList);
            return eoList;
        }

        public Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier> eoList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_RelLedgerDetailProcedureModifier>();
            // Copies the objects, then sorts the copy by the single named property in the given
            // direction.
            this.CopyToListAndSort(eoList, propName, dir);
            return eoList;
        }

        public Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier> eoList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_RelLedgerDetailProcedureModifier>();
            // Same as the single-name overload, but sorts by several property names, all in the
            // one given direction.
            this.CopyToListAndSort(eoList, propertyNames, dir);
            return eoList;
        }
        
        public Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier> eoList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_RelLedgerDetailProcedureModifier>();
            // Sorts the copy with the caller's comparer instead of by property names.
            this.CopyToListAndSort(eoList, comparer);
            return eoList;
        }
        
        public Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier> Find(string qualifierFormat, params object[] parameters)
        {
            // The base does the search with the format and parameters as given. This overload only
            // casts the result to the typed list.
            return (Neo.Core.IEntityObjectList<AR_RelLedgerDetailProcedureModifier>)(base.Find(qualifierFormat, parameters));
        }
    }
}
