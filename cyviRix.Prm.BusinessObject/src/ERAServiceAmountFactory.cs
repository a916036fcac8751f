using System;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

using cyviRix.Prm.BusinessObject;




namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a type-safe wrapper around the EntityObjectFactory class for the <c>ERAServiceAmount</c> class.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ERAServiceAmountFactory : ObjectFactoryTable<ERAServiceAmount>
	{
		/// <summary>
		/// Constructs the mapping class to use the given context.
		/// </summary>
		/// <param name="context">The ObjectContext to use.</param>
		public ERAServiceAmountFactory( ObjectContext context ) : base( context ) { }
		
		/// <summary>
		/// Creates a new object in the system within the context of the object context.
		/// </summary>
		/// <param name="pkvalue">The primary key of the object.</param>
		public ERAServiceAmount CreateObject( System.Guid pkvalue )
		{
			// The key is wrapped in a one-element array because the table has a single primary key
			// column.
			return (ERAServiceAmount)base.CreateObject( new object[] { pkvalue } );
		}
	
		/// <summary>
		/// Replaces an object in the system within the context of the object context.
		/// </summary>
		/// <param name="arg0">Primary key column ERAServiceAmountUid</param>
		public ERAServiceAmount ReplaceObject(System.Guid arg0)
		{
			// Despite the name, this reloads the object with the given key through the base reload
			// call.
			return (ERAServiceAmount)base.ReloadObject( new object[] { arg0 } );
		}
		
		/// <summary>
		/// Finds an single object in the cache by the primary key.
		/// It does NOT call stored procs or get data from the database; only returns data in the local cache.
		/// </summary>
		/// <param name="arg0">Primary key column ERAServiceAmountUid</param>
		public ERAServiceAmount FindObject( System.Guid arg0 )
		{
			// Only the local cache is searched, so an object not yet loaded comes back as null
			// rather than being fetched.
			return (ERAServiceAmount)base.FindObject( new object [] { arg0 } );
		}
		
		/// <summary>
		/// Finds objects in the cache using basic set logic.
		/// It does NOT call stored procs or get data from the database; only returns data in the local cache.
		/// </summary>
		/// <param name="q">The qualifier to use for the query.</param>
		public IEntityObjectList<ERAServiceAmount> Find( Neo.Core.Qualifier q )
		{
			return (IEntityObjectList<ERAServiceAmount>)base.Find( q );
		}
		
		/// <summary>
		/// Finds a set of objects matching the delegate in the cache only.
		/// This does not execute a query against the database; for that, use the Query( IQuery ) or Query( String, params object[] ) methods.
		/// </summary>
		/// <param name="qualifierFormat">The format of the query string.</param>
		/// <param name="parameters">The string parameters.</param>
		/// <returns>A list of objects that match the given filter.</returns>
		public IEntityObjectList<ERAServiceAmount> Find( string qualifierFormat, params object[] parameters )
		{
			// The format string and parameters are combined into a qualifier that is evaluated
			// against cached objects only.
			Qualifier qualifier = Qualifier.Format( qualifierFormat, parameters );
			return (IEntityObjectList<ERAServiceAmount>)base.Find( qualifier );
		}
		
		/// <summary>
		/// Returns a list of objects that exist in a particular view or stored procedure.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure to execute.</param>
		/// <param name="args">The arguments to the stored procedure.</param>
		/// <returns>A list of objects that match the SP given.</returns>
		public IEntityObjectList<ERAServiceAmount> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result rows are returned as ERAServiceAmount objects, so its
			// columns must match this entity.
			return (IEntityObjectList<ERAServiceAmount>)base.FindStoredProcedure(sSPName, args);
		}
	
		/// <summary>
		/// Finds all objects using a simple SELECT FROM TABLE without a WHERE clause.  Rarely useful, but included for completeness.
		/// </summary>
		public IEntityObjectList<ERAServiceAmount> FindAllObjects()
		{
			return (IEntityObjectList<ERAServiceAmount>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Execute a stored procedure, discard all cached objects and repopulate the cache from the result.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		public IEntityObjectList<ERAServiceAmount> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the factory, so it affects the context's
			// cache rather than only this factory.
			return (IEntityObjectList<ERAServiceAmount>)Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Finds objects in the cache using basic set logic.
		/// It does NOT call stored procs or get data from the database; only returns data in the local cache.
		/// </summary>
		/// <param name="limit">The limit count to use for the query.</param>
		/// <param name="qualifierFormat">The format of the query string.</param>
		/// <param name="parameters">The string parameters.</param>
		public IEntityObjectList<ERAServiceAmount> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			Qualifier qualifier = Qualifier.Format( qualifierFormat, parameters );
			// The limit caps how many cached matches are returned; which matches come back is
			// decided by the base call.
			return (IEntityObjectList<ERAServiceAmount>)base.FindWithLimit( limit, qualifier );
		}
	}
}
