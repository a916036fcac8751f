namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	
	using Neo.Core;
    using Neo.Framework;

	/// <summary>
	/// Typed wrapper over the table factory for EligibilityRequest, keyed by a Guid primary key.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EligibilityRequestFactory : Neo.Framework.ObjectFactoryTable<EligibilityRequest>
	{
		public EligibilityRequestFactory( ObjectContext context ): base( context )
		{
		}

		public EligibilityRequest CreateObject(Guid pkvalue)
		{
			return base.CreateObject( pkvalue );
		}

		/// <summary>
		/// Despite the name, this reloads the object for the given key rather than creating a new
		/// one.
		/// </summary>
		public EligibilityRequest ReplaceObject(Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public EligibilityRequest FindObject( Guid arg0 )
		{
			return base.FindObject( arg0 );
		}
		
		public IEntityObjectList<EligibilityRequest> Find( Qualifier q )
		{
			return base.Find( q );
		}	
		
		/// <summary>
		/// The qualifier is built by Qualifier.Format from the format string and parameters, then
		/// run through the typed Find above.
		/// </summary>
		public IEntityObjectList<EligibilityRequest> Find( string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );

			return this.Find( q );			
		}
		
		/// <summary>
		/// Executes a Stored Procedure that has been defined on the server, returning a list.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure to be called.</param>
		/// <param name="args">An object array of arguements to be passed to the Stored Procedure.</param>
		public IEntityObjectList<EligibilityRequest> FetchEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<EligibilityRequest>)base.FindStoredProcedure( sSPName, args );
		}
	
	
		public IEntityObjectList<EligibilityRequest> FindAllObjects()
		{
			return (IEntityObjectList<EligibilityRequest>)base.FindAllObjects();
		}	
	
		/// <summary>
		/// Excutes a Stored Procedure that has been defined on the server through the context, returning the replaced list.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure to be called.</param>
		/// <param name="args">An object array of arguements to be passed to the Stored Procedure.</param>
		public IEntityObjectList<EligibilityRequest> ReplaceEntityList( string sSPName, params object[] args )
		{
			// Goes through the context rather than the factory, so the returned objects replace
			// those already held in the context.
			return (IEntityObjectList<EligibilityRequest>)this.Context.ReplaceEntityList( sSPName, args );
		}

		/// <summary>
		/// limit caps how many objects are returned for the formatted qualifier.
		/// </summary>
		public IEntityObjectList<EligibilityRequest> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );

			return (IEntityObjectList<EligibilityRequest>)base.FindWithLimit( limit, q );
		}
		
	}
}
