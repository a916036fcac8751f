/*
 * Gives typed access to ListDocumentLinkingFolderType objects through a factory table bound to one
 * ObjectContext, keyed by a Guid. Every method forwards to the base factory or its context and
 * returns the result as the entity type or its typed list interface. The string-based query
 * methods first turn a format string and parameters into a Qualifier with Qualifier.Format, then
 * run the same base query that takes a Qualifier directly. Where a base method returns a general
 * list, the result is cast explicitly to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListDocumentLinkingFolderTypeFactory : global::Neo.Framework.ObjectFactoryTable<ListDocumentLinkingFolderType>
    {

        #region Constructors
        /// <summary>
        /// The context passed here is the one later used by the ReplaceEntityList call through
        /// base.Context.
        /// </summary>
        public ListDocumentLinkingFolderTypeFactory( global::Neo.Core.ObjectContext context ) : base( context )
        {
        }
        #endregion

        #region CreateObject methods
        #region DocumentLinkingFolderTypeUid rooted methods
        public ListDocumentLinkingFolderType CreateObject(global::System.Guid pkvalue)
        {
            // Creates an object with pkvalue as its primary key.
            return base.CreateObject(pkvalue);
        }
		#endregion

        #endregion

        #region ReplaceObject methods
        #region DocumentLinkingFolderTypeUid rooted methods
        public ListDocumentLinkingFolderType ReplaceObject(global::System.Guid arg0)
        {
            // Despite the method name, this delegates to the base ReloadObject with the given key.
            return base.ReloadObject(arg0);
        }
		#endregion

        #endregion

        #region FindObject methods

        #region DocumentLinkingFolderTypeUid rooted methods
        public ListDocumentLinkingFolderType FindObject(global::System.Guid arg0)
        {
            // Looks up a single object by its Guid key through the base.
            return base.FindObject(arg0);
        }
		#endregion

        #endregion

        #region Find methods
        public global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType> Find( global::Neo.Core.Qualifier q )
        {
            return base.Find( q );
        }


        public global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType> Find( string qualifierFormat, params object[] parameters )
        {
            // Find and FindWithLimit both build their qualifier this way, so the format and
            // parameter rules are the same for each.
            global::Neo.Core.Qualifier q = global::Neo.Core.Qualifier.Format(qualifierFormat , parameters);
            return base.Find( q );
        }

        #endregion

        #region FetchEntityList methods
        public global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType> FetchEntityList( string sSPName, params object[] args )
        {
            // Passes sSPName as the stored procedure name and args as its arguments, then casts
            // the returned list.
            return (global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType>)base.FindStoredProcedure(sSPName, args);
        }
        #endregion

        #region FindAllObjects methods
        public global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType> FindAllObjects()
        {
            // Returns every object the base finds for this type, cast to the typed list.
            return (global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType>)base.FindAllObjects();
        }

        #endregion

        #region ReplaceEntityList methods
        public global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType> ReplaceEntityList( string sSPName, params object[] args )
        {
            // Unlike the other methods, this goes through the context instead of the factory base,
            // and then casts the result.
            return (global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType>)base.Context.ReplaceEntityList(sSPName, args);
        }
        #endregion

        #region FindWithLimit methods
        public global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
        {
            global::Neo.Core.Qualifier q = global::Neo.Core.Qualifier.Format(qualifierFormat , parameters);
            // Passes the limit with the built qualifier so the base caps the number of results.
            return (global::Neo.Core.IEntityObjectList<ListDocumentLinkingFolderType>)base.FindWithLimit( limit, q ); 
        }
        #endregion
    }
}
