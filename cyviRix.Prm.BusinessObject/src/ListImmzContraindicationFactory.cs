/*
 * A typed data-access factory for ListImmzContraindication entities, created over an ObjectContext
 * and built on ObjectFactoryTable. Its methods narrow the inherited lookups to this entity type.
 * Key lookups and Qualifier queries pass straight through. Format-string queries are turned into a
 * Qualifier by Qualifier.Format first. Stored-procedure and limited queries cast the list they get
 * back to the typed interface.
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
    public class ListImmzContraindicationFactory : ObjectFactoryTable<ListImmzContraindication>
    {
        public ListImmzContraindicationFactory( ObjectContext context ) : base( context )
        {
        }

        public ListImmzContraindication CreateObject( Guid pkvalue )
        {
            return base.CreateObject( pkvalue );
        }

        /// <summary>
        /// Maps to the base ReloadObject for this key, not to FindObject.
        /// </summary>
        public ListImmzContraindication ReplaceObject( Guid arg0 )
        {
            return base.ReloadObject( arg0 );
        }

        public ListImmzContraindication FindObject( Guid arg0 )
        {
            return base.FindObject( arg0 );
        }

        /// <summary>
        /// Uses new to hide the inherited Find with the same parameter; it only forwards.
        /// </summary>
        new public IEntityObjectList<ListImmzContraindication> Find( Qualifier q )
        {
            return base.Find( q );
        }

        public IEntityObjectList<ListImmzContraindication> Find( string qualifierFormat, params object[] parameters )
        {
            Qualifier q = Neo.Core.Qualifier.Format( qualifierFormat, parameters );
            return base.Find( q );
        }

        /// <summary>
        /// An InvalidCastException follows if the stored-procedure result is not this typed list.
        /// </summary>
        public IEntityObjectList<ListImmzContraindication> FetchEntityList( string sSPName, params object[] args )
        {
            return (IEntityObjectList<ListImmzContraindication>)base.FindStoredProcedure( sSPName, args );
        }

        new public IEntityObjectList<ListImmzContraindication> FindAllObjects()
        {
            return base.FindAllObjects();
        }

        /// <summary>
        /// Goes through the context instead of the base factory, so the result type depends on what
        /// the context returns for that procedure.
        /// </summary>
        public IEntityObjectList<ListImmzContraindication> ReplaceEntityList( string sSPName, params object[] args )
        {
            return (IEntityObjectList<ListImmzContraindication>)Context.ReplaceEntityList( sSPName, args );
        }

        /// <summary>
        /// limit and the formatted qualifier go to the base FindWithLimit; its untyped result is
        /// cast.
        /// </summary>
        public IEntityObjectList<ListImmzContraindication> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
        {
            Qualifier q = Neo.Core.Qualifier.Format( qualifierFormat, parameters );
            return (IEntityObjectList<ListImmzContraindication>)base.FindWithLimit( limit, q );
        }
    }
}
