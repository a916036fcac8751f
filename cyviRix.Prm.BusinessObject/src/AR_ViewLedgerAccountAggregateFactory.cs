/*
 * Typed query front end for the AR_ViewLedgerAccountAggregate view. Each method forwards to the
 * ObjectFactoryView base or to the ObjectContext, then casts the untyped result to the entity's
 * typed list. Single-object lookups wrap their one Guid in an object array, which matches the
 * single key column LedgerAccountUid declared in AR_ViewLedgerAccountAggregateMap.
 */
using System;
using System.Runtime;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject {
    #region AR_ViewLedgerAccountAggregateFactory
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class AR_ViewLedgerAccountAggregateFactory : ObjectFactoryView<AR_ViewLedgerAccountAggregate> {
        
        public AR_ViewLedgerAccountAggregateFactory(ObjectContext context) : 
                base(context) 
        {
        }
        
        /// <summary>
        /// Calls the base ReloadObject, not FindObject, with the given key wrapped in a one-element
        /// array.
        /// </summary>
        public AR_ViewLedgerAccountAggregate ReplaceObject(System.Guid arg0){
            return base.ReloadObject(new object[] { arg0});
        }
        
        public AR_ViewLedgerAccountAggregate FindObject(System.Guid arg0){
            return base.FindObject(new object[] { arg0});
        }
        
        public IEntityObjectList<AR_ViewLedgerAccountAggregate> Find(Qualifier q) {
            return base.Find(q);
        }
        
        /// <summary>
        /// Builds a Qualifier from the format and arguments, then calls the typed Find above, so
        /// both Find overloads end in the same base call.
        /// </summary>
        public IEntityObjectList<AR_ViewLedgerAccountAggregate> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return Find(q);
        }
        
        public IEntityObjectList<AR_ViewLedgerAccountAggregate> FetchEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<AR_ViewLedgerAccountAggregate>)FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<AR_ViewLedgerAccountAggregate> FindAllObjects() {
            return (IEntityObjectList<AR_ViewLedgerAccountAggregate>)base.FindAllObjects();
        }
        
        public IEntityObjectList<AR_ViewLedgerAccountAggregate> ReplaceEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<AR_ViewLedgerAccountAggregate>)Context.ReplaceEntityList(sSPName, args);
        }
    }
    #endregion
}
