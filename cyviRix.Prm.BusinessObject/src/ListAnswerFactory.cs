using System;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using log4net;

namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ListAnswerFactory : ObjectFactoryTable<ListAnswer> {

        public ListAnswerFactory(Neo.Core.ObjectContext context) : base(context) { }

        /// <summary>
        /// Wraps the Guid in a one-element key array because the base lookup takes a composite key,
        /// and AnswerUid is the only key column.
        /// </summary>
        public ListAnswer CreateObject(Guid pkvalue) {        	
            return CreateObject(new object[] { pkvalue } );
        }

        /// <summary>
        /// Goes through ReloadObject, so the object for this key is loaded again from the store
        /// rather than only taken from what the context already holds.
        /// </summary>
        public ListAnswer ReplaceObject(Guid arg0) {        	
            return ReloadObject(new object[] { arg0 });
        }

        public ListAnswer FindObject(Guid arg0) {  
            return FindObject(new object [] {  arg0 });
        }

        public Neo.Core.IEntityObjectList<ListAnswer> Find(Neo.Core.Qualifier q) {
            return base.Find(q);
        }

        /// <summary>
        /// The format string and parameters are turned into a Qualifier first, so the same query
        /// can be built either from text or from a ready Qualifier.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListAnswer> Find(string qualifierFormat, params object[] parameters) {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>Gets a list of objects using n-arg sp </summary>
        public Neo.Core.IEntityObjectList<ListAnswer> FetchEntityList(string sSPName, params object[] args) {
            // The cast holds only if the stored procedure returns rows shaped as ListAnswer; any
            // other result fails here with an InvalidCastException.
            return (Neo.Core.IEntityObjectList<ListAnswer>) FindStoredProcedure(sSPName, args);
        }
        
        /// <summary>Finds all objects in this database </summary>
        public Neo.Core.IEntityObjectList<ListAnswer> FindAllObjects() {
            return (Neo.Core.IEntityObjectList<ListAnswer>) base.FindAllObjects();
        }
        
        /// <summary>Replaces a list of objects using n-arg sp </summary>
        /// <remarks>
        ///     This method differs from FetchEntityList in that it will use any objects in 
        ///     the context's cache in favor of a newly loaded objects</remarks>
        public Neo.Core.IEntityObjectList<ListAnswer> ReplaceEntityList(string sSPName, params object[] args) {
            return (Neo.Core.IEntityObjectList<ListAnswer>) Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// The limit caps how many rows come back; the qualifier is built the same way as in Find.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListAnswer> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (Neo.Core.IEntityObjectList<ListAnswer>) FindWithLimit(limit, q);
        }

    } // end of ListAnswerFactory
}
