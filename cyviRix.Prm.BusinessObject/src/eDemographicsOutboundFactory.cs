namespace cyviRix.Prm.BusinessObject
{
	using System;
    using Neo.Core;
	using Neo.Core.Util;

	/// <summary>Factory for eDemographicsOutbound</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class eDemographicsOutboundFactory : Neo.Framework.ObjectFactoryTable<eDemographicsOutbound>
	{
		/// <summary>Constructor</summary>
		public eDemographicsOutboundFactory( ObjectContext context ) : base( context ) 
		{
		}

		/// <summary>Create an object for the key passed</summary>
		public eDemographicsOutbound CreateObject( System.Guid pkvalue )
		{
			// The key array must carry exactly one Guid, matching the single
			// DemographicsOutboundUid key column.
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Unlike FindObject, this goes through ReloadObject, so the row for this key is read again
		/// rather than served from what the context already holds.
		/// </summary>
		public eDemographicsOutbound ReplaceObject( Guid arg0 )
		{
			return base.ReloadObject(new object[]{arg0});
		}

		/// <summary>Find an object based on its primary key.</summary>
		public eDemographicsOutbound FindObject( Guid arg0 )
		{
			return base.FindObject(new object[]{arg0});
		}

		/// <summary>Find on a parsed qualifier</summary>
		public IEntityObjectList<eDemographicsOutbound> Find( Qualifier q )
		{
			return base.Find( q );
		}

		/// <summary>Find on a formatted qualifier string</summary>
		public IEntityObjectList<eDemographicsOutbound> Find( string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters); 
			return base.Find( q ); 
		}

		/// <summary>Call a stored procedure to retrieve any results</summary>
		public IEntityObjectList<eDemographicsOutbound> FetchEntityList( string sSPName, params Object[] args )
		{
			// The cast holds only if the procedure returns rows shaped for this class map; other
			// shapes fail here at run time.
			return (IEntityObjectList<eDemographicsOutbound>)base.FindStoredProcedure( sSPName, args );
		}

		/// <summary>Find all the objects based on their ObjectType.</summary>
		public IEntityObjectList<eDemographicsOutbound> FindAllObjects()
		{
			return (IEntityObjectList<eDemographicsOutbound>)base.FindAllObjects();
		}

		/// <summary>Replace an entity list based on the results of a stored procedure.</summary>
		public IEntityObjectList<eDemographicsOutbound> ReplaceEntityList( string sSPName, params Object[] args )
		{
			// Runs through the context's ReplaceEntityList rather than the base find, so
			// stored-procedure results replace loaded rows instead of only adding to them.
			return (IEntityObjectList<eDemographicsOutbound>)this.Context.ReplaceEntityList( sSPName, args );
		}

		/// <summary>
		/// Find a formatted qualifier string with a max amount of records to retrieve.
		/// </summary>
		public IEntityObjectList<eDemographicsOutbound> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters); 
			// The limit caps rows fetched, so a full match set may be cut short without notice.
			return (IEntityObjectList<eDemographicsOutbound>) base.FindWithLimit( limit, q ); 
		}
	}
}
