/*
 * Gives typed lookups over the GarvivexViewFindSFScheduleDetail view through the ObjectContext
 * passed to the constructor. The Guid-keyed methods wrap the key in a one-element object array for
 * the base lookup. Both Find overloads end in base.Find with a Qualifier. The stored-procedure and
 * find-all methods cast the untyped base results to the typed list interface.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class GarvivexViewFindSFScheduleDetailFactory : ObjectFactoryView<GarvivexViewFindSFScheduleDetail> {

        public GarvivexViewFindSFScheduleDetailFactory(ObjectContext context) : base(context) {
        }
        
        /// <summary>
        /// Uses ReloadObject rather than a plain lookup, keyed by the single Guid.
        /// </summary>
        public GarvivexViewFindSFScheduleDetail ReplaceObject(System.Guid arg0) {
            return ReloadObject(new object[] { arg0 });
        }

        public GarvivexViewFindSFScheduleDetail FindObject(System.Guid arg0) {
            return FindObject(new object[] { arg0 });
        }

        public IEntityObjectList<GarvivexViewFindSFScheduleDetail> Find(Qualifier q) {
            return base.Find(q);
        }
        public IEntityObjectList<GarvivexViewFindSFScheduleDetail> Find(string qualifierFormat, params object[] parameters) {
           // Formats the qualifier string with its parameters, then runs the same query as
           // Find(Qualifier).
           Qualifier q = Qualifier.Format(qualifierFormat, parameters);
           return base.Find(q);
        }
        
        public IEntityObjectList<GarvivexViewFindSFScheduleDetail> FetchEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<GarvivexViewFindSFScheduleDetail>) base.FindStoredProcedure(sSPName, args);
        }
        
        public IEntityObjectList<GarvivexViewFindSFScheduleDetail> FindAllObjects() {
            return (IEntityObjectList<GarvivexViewFindSFScheduleDetail>) base.FindAllObjects();
        }
        
        /// <summary>
        /// Goes through the context's ReplaceEntityList instead of the factory base, then casts the
        /// result.
        /// </summary>
        public IEntityObjectList<GarvivexViewFindSFScheduleDetail> ReplaceEntityList(string sSPName, params object[] args) {
            return (IEntityObjectList<GarvivexViewFindSFScheduleDetail>) base.Context.ReplaceEntityList(sSPName, args);
        }
    }
}
