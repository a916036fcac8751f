/*
 * Gives typed lookups over the GarvivexViewFindPayorPlanSetRange view through the ObjectContext
 * passed to the constructor. Each single-key method wraps its Guid in a one-element object array
 * for the base key lookup. Both Find overloads end in base.Find with a Qualifier. The
 * stored-procedure and find-all methods cast the untyped base results to the typed list interface.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class GarvivexViewFindPayorPlanSetRangeFactory : ObjectFactoryView<GarvivexViewFindPayorPlanSetRange> {

        public GarvivexViewFindPayorPlanSetRangeFactory(ObjectContext context) : base(context) {
        }
        
        /// <summary>
        /// Uses ReloadObject rather than a plain lookup, keyed by the single Guid.
        /// </summary>
        public GarvivexViewFindPayorPlanSetRange ReplaceObject(System.Guid arg0) {
            return ReloadObject(new object[] { arg0 });
        }

        public GarvivexViewFindPayorPlanSetRange FindObject(System.Guid arg0) {
            return FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<GarvivexViewFindPayorPlanSetRange> Find(Qualifier q) {
            return base.Find(q);
        }
        public IEntityObjectList<GarvivexViewFindPayorPlanSetRange> Find(string qualifierFormat, params object[] parameters) {
           // Builds the Qualifier from the format string and its parameters, then runs the same
           // query as Find(Qualifier).
           Qualifier q = Qualifier.Format(qualifierFormat, parameters);
           return base.Find(q);
        }
        
        public IEntityObjectList<GarvivexViewFindPayorPlanSetRange> FetchEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<GarvivexViewFindPayorPlanSetRange>) base.FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<GarvivexViewFindPayorPlanSetRange> FindAllObjects() {
            return (IEntityObjectList<GarvivexViewFindPayorPlanSetRange>) base.FindAllObjects();
        }
        
        /// <summary>
        /// Goes through the context's ReplaceEntityList instead of the factory base, then casts the
        /// result.
        /// </summary>
        public IEntityObjectList<GarvivexViewFindPayorPlanSetRange> ReplaceEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<GarvivexViewFindPayorPlanSetRange>) base.Context.ReplaceEntityList(sSPName, args);
        }
    }
}
