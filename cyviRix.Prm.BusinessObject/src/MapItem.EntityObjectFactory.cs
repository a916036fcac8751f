/*
 * Gives typed access to MapItem objects held through an ObjectContext. Each method forwards to the
 * generic ObjectFactoryTable base or to the context, then casts the untyped result back to a
 * MapItem list.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class MapItemFactory : ObjectFactoryTable<MapItem> 
    { 
        public MapItemFactory( ObjectContext context ) : base( context ){}
        /// <summary>
        /// Wraps the Guid key in a one-element object array, the form the base lookup methods take
        /// for keys. ReplaceObject and FindObject do the same.
        /// </summary>
        public MapItem CreateObject(System.Guid pkvalue) 
        {
            return base.CreateObject( new object[] {pkvalue} );
        }
        public MapItem ReplaceObject( System.Guid arg0 )
        {
            return base.ReloadObject( new object[] {arg0} );
         }
        public MapItem FindObject( System.Guid arg0 ) 
        {
            return base.FindObject( new object[] {arg0} );
        }

        public IEntityObjectList<MapItem> Find( Qualifier q ) { return ( IEntityObjectList<MapItem> ) base.Find( q ); }
        /// <summary>
        /// Qualifier.Format turns the format string and its values into a Qualifier before the
        /// query runs.
        /// </summary>
        public IEntityObjectList<MapItem> Find( String qualifierFormat, params object[] parameters)
        { 
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return ( IEntityObjectList<MapItem> ) base.Find( q ); 
        }
        public IEntityObjectList<MapItem> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<MapItem>) base.FindStoredProcedure( sSPName, args );
        }
 
        public IEntityObjectList<MapItem> FindAllObjects()
        {
            return (IEntityObjectList<MapItem>) base.FindAllObjects();
        }
 
       /// <summary>
       /// Uses the context's ReplaceEntityList instead of the base factory. A result that is not an
       /// IEntityObjectList&lt;MapItem&gt; makes the cast throw.
       /// </summary>
       public IEntityObjectList<MapItem> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<MapItem>) Context.ReplaceEntityList( sSPName, args );
        }
        
        public IEntityObjectList<MapItem> FindWithLimit( int limit, String qualifierFormat, params object[] parameters)
        { 
            Qualifier q = Qualifier.Format( qualifierFormat, parameters );
            return ( IEntityObjectList<MapItem> ) base.FindWithLimit( limit, q ); 
        }
    }
}
