namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data.SqlClient;
	using System.Data.Common;
	
	using Neo.Core;
	using Neo.Framework;
	using Neo.Core.Util;
	using System.Diagnostics.CodeAnalysis;

	#region RelPerformProcedurePatientProcedureHistoryFactory

	/// <summary>
	///	RelPerformProcedurePatientProcedureHistory factory to create new RelPerformProcedurePatientProcedureHistory
	///	objects given the correct input parameters.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPerformProcedurePatientProcedureHistoryFactory : ObjectFactoryTable< RelPerformProcedurePatientProcedureHistory >
	{
		public RelPerformProcedurePatientProcedureHistoryFactory( ObjectContext context ) : base( context )
		{
		}

		/// <summary>
		///	Creates a new instance of a RelPerformProcedurePatientProcedureHistory object, taking into account if the PK
		/// is initialized and if the instance if already present will return that instad.
		/// </summary>
		public RelPerformProcedurePatientProcedureHistory CreateObject( Guid pkvalue )
		{
			// The key is wrapped in an array because the base factory takes composite keys.
			return base.CreateObject( new object[] { pkvalue } );
		}
		
		/// <summary>
		///	Creates a new instance of a RelPerformProcedurePatientProcedureHistory object, taking into account if the PK
		/// is initialized and if the instance if already present will return that instad.
		/// Replaces a null instance in storage
		/// </summary>
		public RelPerformProcedurePatientProcedureHistory ReplaceObject( Guid arg0 )
		{
			// Calls ReloadObject, so the stored instance is fetched again rather than returned
			// from memory.
			return base.ReloadObject( new object[] { arg0 } );
		}
		
		/// <summary>
		///	Finds a RelPerformProcedurePatientProcedureHistory object based on it's PrimaryKey, if no results are found 
		/// it will return null
		/// </summary>
		public RelPerformProcedurePatientProcedureHistory FindObject( Guid arg0 )
		{
			// Returns null rather than throwing when no row has this key.
			return base.FindObject( new object[] { arg0 } );
		}

		/// <summary>
		/// Finds all the RelPerformProcedurePatientProcedureHistory entity objects that satisfy the qualifier, empty qualifiers can be 
		/// passed (and will return all the objects in the system)
		/// </summary>
		/// <param name="q">Qualifier to use or empty qualifiers (object instances) or null</param>
		/// <returns>
		///	 List of the objects found, can be empty if no objects are matched 
		/// </returns>
		public IEntityObjectList< RelPerformProcedurePatientProcedureHistory > Find(Neo.Core.Qualifier q)
		{
			return (IEntityObjectList< RelPerformProcedurePatientProcedureHistory >)base.Find( q );
		}
		
		/// <summary>
		/// Creates a new AQL qualifier class given the format (eg. "Value.Equal( ? )") 
		/// and the parameters that to be used in the qualifier format string are provided
		/// instantiates the AQL parser and returns an ObjectCollection, to create a query that returns a single object, 
		/// create a LIMIT qualifier of 1.
		/// </summary>
		/// <param name="qualifierFormat">AQL format string, eg. "Column1.Equal( ? ).AND( Column2.GreaterOrEqual( ? ) )"</param>
		/// <param name="parameters">Parameters to be used on the AQL format string</param>
		/// <returns>
		///	A collection of RelPerformProcedurePatientProcedureHistory objects that were found on the query and that
		/// mathced the conditions specified in the qualifier
		/// </returns>
		public IEntityObjectList< RelPerformProcedurePatientProcedureHistory > Find( string qualifierFormat, params object [] parameters )
		{
			// Parameters fill the ? placeholders in order, so the count and order must match the
			// format string.
			Neo.Core.Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return (IEntityObjectList< RelPerformProcedurePatientProcedureHistory >)base.Find( q );
		}
		
		/// <summary>
		///	Fetches a list of RelPerformProcedurePatientProcedureHistory entities (ObjectCollections) using a Stored Procedure, the Stored Procedure
		///	expects attributes 
		/// </summary>
		public IEntityObjectList<RelPerformProcedurePatientProcedureHistory> FetchEntityList( string sSPName, params object [] args )
		{
			// Argument order and types must match what the stored procedure expects; nothing is
			// checked here.
			return (IEntityObjectList< RelPerformProcedurePatientProcedureHistory >)base.FindStoredProcedure( sSPName, args );
		}
		
		/// <summary>
		/// Returns all ObjectCollection instances (entities) stored
		/// </summary>
		public IEntityObjectList< RelPerformProcedurePatientProcedureHistory > FindAllObjects()
		{
			return (IEntityObjectList< RelPerformProcedurePatientProcedureHistory >)base.FindAllObjects();
		}
		
		/// <summary>
		///	Fetches a list of RelPerformProcedurePatientProcedureHistory entities (ObjectCollections) using a Stored Procedure, the Stored Procedure
		///	expects attributes, on completion executes the Replace on all entities that it read in memory
		/// </summary>
		public IEntityObjectList<RelPerformProcedurePatientProcedureHistory> ReplaceEntityList( string sSPName, params object [] args )
		{
			// Goes through the context rather than the factory base, so reloaded entities replace
			// the copies already in memory.
			return (IEntityObjectList< RelPerformProcedurePatientProcedureHistory >)Context.ReplaceEntityList( sSPName, args );
		}

		/// <summary>
		/// Creates a new AQL qualifier class given the format (eg. "Value.Equal( ? )") 
		/// and the parameters that to be used in the qualifier format string are provided
		/// instantiates the AQL parser and returns an ObjectCollection but limits the ObjectCollection to the 
		/// specified number of entities.
		/// </summary>
		/// <param name="limit">Maximum number of entities to return</param>
		/// <param name="qualifierFormat">AQL format string, eg. "Column1.Equal( ? ).AND( Column2.GreaterOrEqual( ? ) )"</param>
		/// <param name="parameters">Parameters to be used on the AQL format string</param>
		/// <returns>
		///	A collection of RelPerformProcedurePatientProcedureHistory objects that were found on the query and that
		/// mathced the conditions specified in the qualifier
		/// </returns>
		public IEntityObjectList< RelPerformProcedurePatientProcedureHistory > FindWithLimit( int limit, string qualifierFormat, params object [] parameters )
		{
			// The limit applies to the query result; for example, a limit of 1 returns at most one
			// entity.
			Neo.Core.Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			return (IEntityObjectList< RelPerformProcedurePatientProcedureHistory >)base.FindWithLimit( limit, q );
		}
	}//RelPerformProcedurePatientProcedureHistoryFactory
	#endregion
}//namespace
