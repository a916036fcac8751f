/*
 * A typed data-access factory for ListImmzCompletion entities, bound at construction to the
 * ObjectContext it queries through. Each method adds the entity type to a call on the inherited
 * ObjectFactoryTable, except ReplaceEntityList, which goes through the context. The string
 * overloads first turn a format string and its arguments into a Qualifier, then run the same query
 * as the Qualifier overloads. Results from stored procedures and limited queries come back as an
 * untyped list and are cast to the typed list interface.
 */
using System;
using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListImmzCompletionFactory : ObjectFactoryTable<ListImmzCompletion>
    {
        public ListImmzCompletionFactory( ObjectContext context ) : base( context )
        {
        }

        public ListImmzCompletion CreateObject( Guid pkvalue )
        {
            return base.CreateObject( pkvalue );
        }

        /// <summary>
        /// Forwards to the base ReloadObject, not FindObject, for the given key.
        /// </summary>
        public ListImmzCompletion ReplaceObject( Guid arg0 )
        {
            return base.ReloadObject( arg0 );
        }

        public ListImmzCompletion FindObject( Guid arg0 )
        {
            return base.FindObject( arg0 );
        }

        /// <summary>
        /// Declared with new to hide the inherited Find of the same signature; the body only
        /// forwards to it.
        /// </summary>
        new public IEntityObjectList<ListImmzCompletion> Find( Qualifier q )
        {
            return base.Find( q );
        }

        public IEntityObjectList<ListImmzCompletion> Find( string qualifierFormat, params object[] parameters )
        {
            Qualifier q = Neo.Core.Qualifier.Format( qualifierFormat, parameters );
            return base.Find( q );
        }

        public IEntityObjectList<ListImmzCompletion> FetchEntityList( string sSPName, params object[] args )
        {
            // The cast throws InvalidCastException if the base returns a list that is not this
            // typed list.
            return (IEntityObjectList<ListImmzCompletion>)base.FindStoredProcedure( sSPName, args );
        }

        new public IEntityObjectList<ListImmzCompletion> FindAllObjects()
        {
            return base.FindAllObjects();
        }

        public IEntityObjectList<ListImmzCompletion> ReplaceEntityList( string sSPName, params object[] args )
        {
            // Runs through the shared Context rather than this factory's base, so the context
            // decides the entity type of the result.
            return (IEntityObjectList<ListImmzCompletion>)Context.ReplaceEntityList( sSPName, args );
        }

        public IEntityObjectList<ListImmzCompletion> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
        {
            Qualifier q = Neo.Core.Qualifier.Format( qualifierFormat, parameters );
            // The qualifier is built the same way as in Find; the limit passes through unchanged.
            return (IEntityObjectList<ListImmzCompletion>)base.FindWithLimit( limit, q );
        }
    }
}
