/*
 * Typed entry point for creating, finding and reloading BatchProcess objects in one object
 * context. Each method adapts its arguments for the generic table factory: a single
 * BatchProcessUid key becomes a one-element key array, and a qualifier format string becomes a
 * Qualifier. Where the base returns an untyped list, the result is cast back to a BatchProcess
 * list.
 */
using System;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class BatchProcessFactory : ObjectFactoryTable<BatchProcess>
    {
        public BatchProcessFactory(ObjectContext context) : base(context) { }
        /// <summary>
        /// The key is wrapped in a one-element array because the primary key is the single column
        /// BatchProcessUid.
        /// </summary>
        public BatchProcess CreateObject(System.Guid pkvalue) { return base.CreateObject(new object[] { pkvalue }); }
        /// <summary>
        /// Calls ReloadObject on the base factory with the given key.
        /// </summary>
        public BatchProcess ReplaceObject(System.Guid arg0) { return base.ReloadObject(new object[] { arg0 }); }
        public BatchProcess FindObject(System.Guid arg0) { return base.FindObject(new object[] { arg0 }); }
        public IEntityObjectList<BatchProcess> Find(Qualifier q) { return base.Find(q); }
        public IEntityObjectList<BatchProcess> Find(string qualifierFormat, params object[] parameters) {
            Qualifier query = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(query);
        }
        public IEntityObjectList<BatchProcess> FetchEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<BatchProcess>)base.FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<BatchProcess> FindAllObjects() { return (IEntityObjectList<BatchProcess>)base.FindAllObjects(); }
        /// <summary>
        /// Goes through the context's ReplaceEntityList, not through the base factory as
        /// FetchEntityList does.
        /// </summary>
        public IEntityObjectList<BatchProcess> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<BatchProcess>)Context.ReplaceEntityList(sSPName, args); }
        public IEntityObjectList<BatchProcess> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Qualifier query = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<BatchProcess>)base.FindWithLimit(limit, query);
        }
    }
}
