/*
 * Gives typed lookups for the visit-procedure view on top of ObjectFactoryView, all bound to the
 * ObjectContext passed to the constructor. Single rows are addressed by a two-Guid key passed as
 * an object array, sets are found by qualifier, by format string, by stored procedure name or as
 * all objects, and the base results are cast to IEntityObjectList of the view type.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    using cyviRix.Prm.BusinessObject;
    
    [ExcludeFromCodeCoverage()]
    public class ViewVisitProcedureDpnFactory : ObjectFactoryView<ViewVisitProcedureDpn> {
        
        public ViewVisitProcedureDpnFactory(Neo.Core.ObjectContext context) : 
                base(context) {
        }
        
        /// <summary>
        /// Packs the two Guids in the order given into the key array for ReloadObject; swapping
        /// arg0 and arg1 addresses a different key.
        /// </summary>
        public ViewVisitProcedureDpn ReplaceObject(System.Guid arg0, System.Guid arg1) {
            return base.ReloadObject(new object[] { arg0, arg1 });
        }
        
        public ViewVisitProcedureDpn FindObject(System.Guid arg0, System.Guid arg1) {
            return base.FindObject(new object[] { arg0, arg1 });
        }
        
        /// <summary>
        /// Declared new to hide the base Find and return the typed list, while still delegating to
        /// the base query.
        /// </summary>
        public new Neo.Core.IEntityObjectList<ViewVisitProcedureDpn> Find(Qualifier q) {
            return base.Find(q);
        }
        
        /// <summary>
        /// Builds the Qualifier with Qualifier.Format from the format string and parameters, then
        /// runs the same base Find as the overload above.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewVisitProcedureDpn> Find(string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        public Neo.Core.IEntityObjectList<ViewVisitProcedureDpn> FetchEntityList(string sSPName, params object[] args) {
            return ((Neo.Core.IEntityObjectList<ViewVisitProcedureDpn>)(base.FindStoredProcedure(sSPName, args)));
        }
        
        public Neo.Core.IEntityObjectList<ViewVisitProcedureDpn> FindAllObjects() {
            return ((Neo.Core.IEntityObjectList<ViewVisitProcedureDpn>)(base.FindAllObjects()));
        }
        
        /// <summary>
        /// Goes through the context's ReplaceEntityList instead of the factory base, then casts the
        /// result to the typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewVisitProcedureDpn> ReplaceEntityList(string sSPName, params object[] args) {
            return ((Neo.Core.IEntityObjectList<ViewVisitProcedureDpn>)(this.Context.ReplaceEntityList(sSPName, args)));
        }
    }
}
