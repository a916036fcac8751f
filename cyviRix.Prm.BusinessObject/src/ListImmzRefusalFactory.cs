/*
 * Gives typed entry points for loading, creating and querying ListImmzRefusal objects. Each method
 * forwards to the ObjectFactoryTable base or the context and casts the result to the
 * ListImmzRefusal type.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;

    using Neo.Core;
    using Neo.Framework;
#pragma warning disable
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListImmzRefusalFactory : ObjectFactoryTable<ListImmzRefusal> {
        public ListImmzRefusalFactory(ObjectContext context):base(context) {
        }
        
        /// <summary>
        /// Wraps the single Guid key in the object array the base method expects.
        /// </summary>
        public ListImmzRefusal CreateObject(System.Guid pkvalue) {
            return CreateObject(new object[] {pkvalue});
        }
        
        /// <summary>
        /// Despite its name, this calls ReloadObject with the single Guid key.
        /// </summary>
        public ListImmzRefusal ReplaceObject(System.Guid arg0) {
            return ReloadObject(new object[] {arg0});
        }
        
        public ListImmzRefusal FindObject(System.Guid arg0) {
            return FindObject(new object[] {arg0});
        }

        
        public IEntityObjectList<ListImmzRefusal> Find(Qualifier q){
            // The as cast yields null, not an exception, when the base result is not a typed
            // ListImmzRefusal list; the other list methods below behave the same way.
            return base.Find(q) as IEntityObjectList<ListImmzRefusal>;
        }

        
        public IEntityObjectList<ListImmzRefusal> Find(string qualifierFormat, params object[] parameters){

            // Qualifier.Format combines the format string and parameters into a Qualifier before
            // the base search runs.
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qualifier) as IEntityObjectList<ListImmzRefusal>;
        }

        
        public IEntityObjectList<ListImmzRefusal> FetchEntityList(string sSPName, params object[] args) {
            return FindStoredProcedure(sSPName, args) as IEntityObjectList<ListImmzRefusal>;
        }

        
        public IEntityObjectList<ListImmzRefusal> FindAllObjects() {
            return base.FindAllObjects() as IEntityObjectList<ListImmzRefusal>;
        }

        
        public IEntityObjectList<ListImmzRefusal> ReplaceEntityList(string sSPName, params object[] args) {
            // Goes to the context's ReplaceEntityList rather than to the factory base, passing the
            // stored procedure name and arguments.
            return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ListImmzRefusal>;
        }

         

        
        /// <summary>
        /// Builds the qualifier as Find does, then passes the row limit to the base FindWithLimit.
        /// </summary>
        public IEntityObjectList<ListImmzRefusal> FindWithLimit(int limit, string qualifierFormat, params object[] parameters){

            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return base.FindWithLimit(limit, qualifier) as IEntityObjectList<ListImmzRefusal>;
        }
    }
}
#pragma warning restore
