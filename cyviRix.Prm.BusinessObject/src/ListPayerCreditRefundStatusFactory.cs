/*
 * Gives callers a typed entry point for creating, loading and querying ListPayerCreditRefundStatus
 * entities in an ObjectContext. Each method forwards to the generic ObjectFactoryTable base, or to
 * the context, and returns or casts the result to this entity type. Key lookups take the Guid
 * primary key, and string finds first build a Qualifier from the format and its parameters.
 */
using System;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public partial class ListPayerCreditRefundStatusFactory : ObjectFactoryTable<ListPayerCreditRefundStatus> {
        
        public ListPayerCreditRefundStatusFactory(ObjectContext context) : 
                base(context) {
        }
        
        public new ListPayerCreditRefundStatus CreateObject(System.Guid pkvalue) {
            return base.CreateObject(pkvalue);
        }
        
        /// <summary>
        /// Forwards the Guid key to the base ReloadObject and returns the typed entity.
        /// </summary>
        public new ListPayerCreditRefundStatus ReplaceObject(System.Guid arg0) {
            return base.ReloadObject(arg0);
        }
        
        public new ListPayerCreditRefundStatus FindObject(System.Guid arg0) {
            return base.FindObject(arg0);
        }
        
        public new IEntityObjectList<ListPayerCreditRefundStatus> Find(Qualifier q) {
            return base.Find(q);
        }
        
        public new IEntityObjectList<ListPayerCreditRefundStatus> Find(string qualifierFormat, params object[] parameters) {
            // Formats the qualifier first, so a malformed format or parameter count fails here,
            // before any lookup.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Runs the named stored procedure with the given arguments. The cast throws if the base
        /// returns a list of another type.
        /// </summary>
        public IEntityObjectList<ListPayerCreditRefundStatus> FetchEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<ListPayerCreditRefundStatus>)base.FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<ListPayerCreditRefundStatus> FindAllObjects() {
            return (IEntityObjectList<ListPayerCreditRefundStatus>)base.FindAllObjects();
        }
        
        public new IEntityObjectList<ListPayerCreditRefundStatus> ReplaceEntityList(string sSPName, params object[] args) {
            // Goes through the context, not the factory base. The cast assumes the procedure
            // yields entities of this type.
            return (IEntityObjectList<ListPayerCreditRefundStatus>)base.Context.ReplaceEntityList(sSPName, args);
        }
        
        /// <summary>
        /// Find with Limit of number of returning records.
        /// </summary>
        /// <param name="limit">the maximum number of records to return</param>
        /// <param name="qualifierFormat">SQLQualifier for WHERE clause</param>
        /// <param name="parameters">parameters for SQLQualifier</param>
        /// <returns>list of found entity</returns>        
        public new IEntityObjectList<ListPayerCreditRefundStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListPayerCreditRefundStatus>)base.FindWithLimit(limit, q);
        }
    }
}
