/*
 * Gives a typed front over ObjectFactoryTable for ListNDCUnitMeasure. Each method wraps its Guid
 * key or query arguments in the form the base class takes and casts the untyped result back to the
 * entity or to the entity list type.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using log4net;
using Neo.Framework;
using Neo.Core;
using System.Data.SqlClient;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage()]
    public class ListNDCUnitMeasureFactory : ObjectFactoryTable<ListNDCUnitMeasure> {

        public ListNDCUnitMeasureFactory(Neo.Core.ObjectContext context) : base(context) {}
        /// <summary>
        /// The key goes in a one-element array because the map declares a single primary key
        /// column, NDCUnitMeasureUid.
        /// </summary>
        public ListNDCUnitMeasure CreateObject(System.Guid pkvalue) {
            return CreateObject(new object[] {pkvalue});
        }
        public ListNDCUnitMeasure ReplaceObject(System.Guid arg0) {
            // This forwards to ReloadObject with the same one-element key array.
            return ReloadObject(new object[] {arg0});
        }
        public ListNDCUnitMeasure FindObject(System.Guid arg0) {
            return (ListNDCUnitMeasure)FindObject(new object[] {arg0});
        }
        public IEntityObjectList<ListNDCUnitMeasure> Find(Neo.Core.Qualifier q) {
            return base.Find(q);
        }
        public IEntityObjectList<ListNDCUnitMeasure> Find(string qualifierFormat, params object[] parameters) {
            // The format string and its parameters are built into one Qualifier before the base
            // query runs. Find(Qualifier) above covers callers that already hold one.
            Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        public IEntityObjectList<ListNDCUnitMeasure> FetchEntityList(string sSPName, params object[] args) {
            // The named stored procedure is run through the base class, and its result is cast
            // directly to a list of this entity.
            return (IEntityObjectList<ListNDCUnitMeasure>) base.FindStoredProcedure(sSPName, args);
        }
        public IEntityObjectList<ListNDCUnitMeasure> FindAllObjects() {
            return (IEntityObjectList<ListNDCUnitMeasure>) base.FindAllObjects();
        }
        public IEntityObjectList<ListNDCUnitMeasure> ReplaceEntityList(string sSPName, params object[] args) {
            // This goes through the context's ReplaceEntityList rather than the factory's own
            // lookup, then casts the result the same way as FetchEntityList.
            return (IEntityObjectList<ListNDCUnitMeasure>) base.Context.ReplaceEntityList(sSPName, args);
        }
        public IEntityObjectList<ListNDCUnitMeasure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            // The qualifier is built the same way as in Find, and the limit passes unchanged to
            // the base FindWithLimit.
            Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListNDCUnitMeasure>) base.FindWithLimit(limit, q);
        }
    }
}
