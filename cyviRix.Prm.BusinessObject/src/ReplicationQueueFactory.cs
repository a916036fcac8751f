/*
 * Typed lookups for ReplicationQueue entities over the generic ObjectFactoryTable, keyed by a
 * single long value. Most methods either wrap their argument in the shape the base factory expects
 * (a one-element object array for a key, or a Qualifier built from a format string) or forward it
 * unchanged. They then cast the untyped result back to ReplicationQueue or its entity list. Stored
 * procedure calls run through this factory's FindStoredProcedure or the context's
 * ReplaceEntityList.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;
using Neo.Framework;
using Neo.Core;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject 
{
    [ExcludeFromCodeCoverage]
    public class ReplicationQueueFactory : ObjectFactoryTable<ReplicationQueue>
    {
        public ReplicationQueueFactory(ObjectContext context) : base ( context ) {}

         public ReplicationQueue CreateObject(long pkvalue)
        {
            // The base methods take keys as an object array, which holds one element here because
            // the key is a single long.
            return this.CreateObject( new object[] { pkvalue } );
        }

         public ReplicationQueue ReplaceObject(long arg0)
        {
            // Returns the result of the base ReloadObject for this key.
            return this.ReloadObject( new object[] { arg0 } );
        }
        public ReplicationQueue FindObject(long arg0)
        {
            // A null result from the base lookup passes through the cast as null.
            return ( ReplicationQueue)this.FindObject( new object[] { arg0 } );
        }

        public IEntityObjectList<ReplicationQueue> Find( Qualifier q )
        {
            return (IEntityObjectList<ReplicationQueue>)base.Find(q);
        }

        /// <summary>
        /// Finds a list of objects by a specified qualifier.  This method lets you apply a format to the qualifer object.
        /// </summary>
        /// <param name="qualifierFormat">The string format to use in the qualifier.</param>
        /// <param name="parameters">The array of parameters to pass into the format.</param>
        /// <returns>Returns a list of found objects.</returns>
        public IEntityObjectList<ReplicationQueue> Find(string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);

            return (IEntityObjectList<ReplicationQueue>)base.Find(q);
        }	  

        public IEntityObjectList<ReplicationQueue> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<ReplicationQueue>)this.FindStoredProcedure( sSPName, args );
        }

        public IEntityObjectList<ReplicationQueue> FindAllObjects()
        {
            return (IEntityObjectList<ReplicationQueue>)base.FindAllObjects();
        }

        public IEntityObjectList<ReplicationQueue> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the shared context instead of this factory, unlike FetchEntityList.
            return (IEntityObjectList<ReplicationQueue>)this.Context.ReplaceEntityList( sSPName, args );
        }
		
		public IEntityObjectList<ReplicationQueue> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
        {
          Qualifier q = Qualifier.Format( qualifierFormat, parameters );

          // The limit is passed to the base unchanged.
          return (IEntityObjectList<ReplicationQueue>)base.FindWithLimit( limit, q );
        }


    }
}
