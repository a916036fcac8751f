/*
 * Gives typed access to eRxWSRefillRequestAudit objects on top of the generic table factory. Each
 * key-based method wraps the single Guid key in a one-element object array. Each query method
 * builds or takes a Qualifier, or names a stored procedure, and casts the untyped result to a
 * typed list. New objects are only staged in the context until changes are committed.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;
	using System.Diagnostics.CodeAnalysis;
	
	[ExcludeFromCodeCoverage]
	public class eRxWSRefillRequestAuditFactory : ObjectFactoryTable< eRxWSRefillRequestAudit >
	{
		public eRxWSRefillRequestAuditFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Creates new object of eRxWSRefillRequestAudit. Object is not commited to the database until IObjectContext.CommitChanges() is called.
		/// </summary>
		public eRxWSRefillRequestAudit CreateObject(System.Guid pkvalue)
		{
			// The table has a single Guid key column, so the key array always has exactly one
			// element.
			return base.CreateObject( new object[] { pkvalue } ) ;
		}
    
		/// <summary>
		/// Delegates to ReloadObject, so the object for this key is fetched again rather than newly
		/// created.
		/// </summary>
		public eRxWSRefillRequestAudit ReplaceObject( System.Guid arg0 )
		{
			return base.ReloadObject( new object[] { arg0 } ) ;
		}

		/// <summary>
		/// Finds eRxWSRefillRequestAudit for given key. null is returned if object is not present.
		/// </summary>
		public eRxWSRefillRequestAudit FindObject( System.Guid arg0 )
		{
			return base.FindObject( new object[] { arg0 } );
		}

		public IEntityObjectList< eRxWSRefillRequestAudit > Find(Neo.Core.Qualifier q)
		{
			return base.Find( q );
		}

        public IEntityObjectList<eRxWSRefillRequestAudit> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters are combined into a Qualifier before the base
            // search runs.
            var q = Qualifier.Format( qualifierFormat, parameters );

            return base.Find( q );
        }

		public IEntityObjectList< eRxWSRefillRequestAudit > FetchEntityList(  string sSPName, params object[] args )
		{
            return ( IEntityObjectList<eRxWSRefillRequestAudit> ) base.FindStoredProcedure( sSPName, args );
		}

        public IEntityObjectList<eRxWSRefillRequestAudit> FindAllObjects()
		{
            return (IEntityObjectList<eRxWSRefillRequestAudit>) base.FindAllObjects();
		}

        public IEntityObjectList<eRxWSRefillRequestAudit> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the base factory, and the result is cast to the
            // typed list.
            return (IEntityObjectList<eRxWSRefillRequestAudit>) this.Context.ReplaceEntityList( sSPName, args );
        }

        /// <summary>
        /// The qualifier is built the same way as in Find, and the base search returns at most
        /// limit objects.
        /// </summary>
        public IEntityObjectList<eRxWSRefillRequestAudit> FindWithLimit( int limit, string qualifierFormat, params object[] parameters)
        {
            var q = Qualifier.Format( qualifierFormat, parameters );

            return ( IEntityObjectList<eRxWSRefillRequestAudit> ) base.FindWithLimit( limit, q );
        }
	}
}
