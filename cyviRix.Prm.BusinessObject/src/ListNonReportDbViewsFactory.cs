using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Custom Entity ListNonReportDbViews
    /// </summary>
    [ExcludeFromCodeCoverage]public class ListNonReportDbViewsFactory : ObjectFactoryTable<ListNonReportDbViews> {
        
        public ListNonReportDbViewsFactory( ObjectContext context) : base (context) {
        }

        /// <summary>
        /// This will find or create an object of the same id as the unique index(es) given the parameters.
        /// </summary>
        /// <remarks>This method will go immediately to the database to get the correct information from the underlying table(s)/view(s).</remarks>
        public ListNonReportDbViews CreateObject(System.Guid pkvalue) {
            // The Guid is wrapped in a one-element key array because the primary key is the single
            // DbViewUid column.
            return base.CreateObject(new object[] {pkvalue});
        }

        ///<summary>
        ///Replace an object of the given id.
        ///</summary>
        public ListNonReportDbViews ReplaceObject(System.Guid arg0) {
            // This forces a reload through ReloadObject, so cached values for this key are
            // replaced by database values.
            return (ListNonReportDbViews) base.ReloadObject(new object[] {arg0});
        }


        /// <summary>
        /// This method finds objects of the same id as the unique index(es) given the parameters.
        /// </summary>
        /// <remarks>This method will go immediately to the database to get the correct information from the underlying table(s)/view(s). Returns null if the object can't be found.</remarks>
        public new ListNonReportDbViews FindObject(System.Guid arg0) {
            // The explicit cast throws if the base returns a different type, but a null result
            // passes through as null.
            return (ListNonReportDbViews)base.FindObject(new object[] {arg0});
        }

        /// <summary>
        /// This method allows for a parameterized query to retrieve a list of data.
        /// </summary>
        /// <remarks>This method will go immediately to the database to get the correct information from the underlying table(s)/view(s).</remarks>
        public IEntityObjectList<ListNonReportDbViews> Find(Neo.Core.Qualifier q) {
            return (IEntityObjectList<ListNonReportDbViews>) base.Find(q );
        }

        /// <summary>
        /// Qualified find. Executing a qualified find is highly discouraged by Neo.ORM.  Instead how you can letNeo.ORM run a pre-named Stored Procedure you built to return the data you need.
        /// </summary>
        public IEntityObjectList<ListNonReportDbViews> Find(string qualifierFormat, params object[] parameters) {
            // The format string and parameters are combined into a Qualifier before the query
            // runs. The format must match the parameter count.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListNonReportDbViews>) base.Find(q );
        }


        ///<summary>
        ///This method runs the given stored procedure and packages the results into an entity list of the current ListNonReportDbViews.
        ///</summary>
        public new IEntityObjectList<ListNonReportDbViews> FetchEntityList(string sSPName, params object[] args) {
            // The stored procedure name and arguments pass straight to FindStoredProcedure. The
            // result set must have this entity's columns to map.
            return (IEntityObjectList<ListNonReportDbViews>) base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Find all of the objects of type ListNonReportDbViews in the database.
        /// </summary>
        /// <remarks>This option is supported only on Entities set to Database Transaction isolation type. If you try this with a Client Cache Entity you will get the objects in the client cache.</remarks>
        public new IEntityObjectList<ListNonReportDbViews> FindAllObjects() {
            return (IEntityObjectList<ListNonReportDbViews>)base.FindAllObjects();
        }

        ///<summary>
        ///This method runs the given stored procedure and packages the results into the current ListNonReportDbViews entity list.
        ///</summary>
        public IEntityObjectList<ListNonReportDbViews> ReplaceEntityList(string sSPName, params object[] args) {
            // This delegates to the context instead of the factory base, so the context's replace
            // semantics apply to the loaded list.
            return (IEntityObjectList<ListNonReportDbViews>) base.Context.ReplaceEntityList(sSPName, args);
        }

        ///<summary>
        /// A Neo.Query.Qualified limit find. Executing a qualified find is highly discouraged by Neo.ORM.  Instead how you can letNeo.ORM run a pre-named Stored Procedure you built to return the data you need.
        ///</summary>
        public IEntityObjectList<ListNonReportDbViews> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed unchanged. How zero or negative limits behave is decided by the
            // base FindWithLimit.
            return (IEntityObjectList<ListNonReportDbViews>) base.FindWithLimit(limit, q );
        }
    }
}
