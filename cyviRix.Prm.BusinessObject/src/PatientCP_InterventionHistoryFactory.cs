using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Header for the business entity PatientCP_InterventionHistory.  This class provides a mechanism to find a collection
	/// of objects and the capability to create new ones.
	/// </summary>
	/// 
	[ExcludeFromCodeCoverage]
	public class PatientCP_InterventionHistoryFactory : ObjectFactoryTable<PatientCP_InterventionHistory> 
	{
        /// <summary>
        /// Constructor for default PatientCP_InterventionHistoryFactory
        /// </summary>
        /// <param name="context"></param>
        public PatientCP_InterventionHistoryFactory( ObjectContext context ) : base( context )
		{
		}		

	/// <summary>
	/// Creates a PatientCP_InterventionHistory object, given its primary key: PatientCP_InterventionHistoryUid.
	/// </summary>
	/// <param name="pkvalue"></param>
	/// <returns>PatientCP_InterventionHistory</returns>

		public PatientCP_InterventionHistory CreateObject( System.Guid pkvalue )
		{
			// The key array must list values in the order of the map's primary key columns; this
			// table has only PatientCP_InterventionHistoryUid.
			return base.CreateObject( new object[] { pkvalue } );
		}

	
	/// <summary>
	/// Replaces a PatientCP_InterventionHistory object, given its primary key: PatientCP_InterventionHistoryUid.
	/// Will refresh the object if the cached version is dirty.
	/// </summary>
	/// <param name="arg0"></param>
	/// <returns>PatientCP_InterventionHistory</returns>

		public PatientCP_InterventionHistory ReplaceObject( System.Guid arg0 )
		{
			// Goes through ReloadObject, so the returned object reflects the stored row rather
			// than any pending in-memory changes.
			return base.ReloadObject( new object[] { arg0 } );
		}

	
	/// <summary>
	/// Returns a PatientCP_InterventionHistory object, given its primary key: PatientCP_InterventionHistoryUid.  Will return 
	/// an existing cached copy if it exists, otherwise will create a new one.
	/// </summary>
	/// <param name="arg0"></param>
	/// <returns>PatientCP_InterventionHistory</returns>

		public PatientCP_InterventionHistory FindObject( System.Guid arg0 )
		{
			return base.FindObject( new object[] { arg0 } );
		}
	
	/// <summary>
	/// Combines FindAllObjects with a qualifier.
	/// </summary>
	/// <param name="q"></param>
	/// <returns>IEntityObjectList<PatientCP_InterventionHistory></returns>
		public IEntityObjectList<PatientCP_InterventionHistory> Find (Qualifier q)
		{
			return base.Find( q );
		}

	/// <summary>
	/// Convenience method to simplify creation of qualifier.  Example usage:
	/// Find ("UserUid = {0}", myUserGuid);
	/// </summary>
	/// <param name="qualifierFormat"></param>
	/// <param name="parameters"></param>
	/// <returns>IEntityObjectList<PatientCP_InterventionHistory> list </returns>
        public IEntityObjectList<PatientCP_InterventionHistory> Find(string qualifierFormat, params object[] parameters)
        {
            // Placeholders such as {0} are filled from parameters in order, so the count and order
            // of arguments must match the format string.
            Qualifier q = Qualifier.Format ( qualifierFormat, parameters);
		    return base.Find( q );			
	    }

		/// <summary>
		/// Fetches a list of PatientCP_InterventionHistory objects.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns>IEntityObjectList<PatientCP_InterventionHistory> list </returns>
		public IEntityObjectList<PatientCP_InterventionHistory> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows of this table; the result is
			// typed only by this cast.
			return  (IEntityObjectList<PatientCP_InterventionHistory>) base.FindStoredProcedure(sSPName, args);
		}

	    /// <summary>
	    /// Finds all PatientCP_InterventionHistory objects and returns an IEntityObjectList object that contains those entity objects.
	    /// The appropriate columns will be loaded.
	    /// </summary>
	    /// <returns>IEntityObjectList<PatientCP_InterventionHistory> list </returns>
		public IEntityObjectList<PatientCP_InterventionHistory> FindAllObjects()
		{
			return (IEntityObjectList<PatientCP_InterventionHistory>) base.FindAllObjects();
		}

        /// <summary>
        /// Executes a stored procedure and returns a list of PatientCP_InterventionHistory objects given the stored procedure name and a parameter.
        /// </summary>
        /// <param name="sSPName"></param>
        /// <param name="args"></param>
        /// <returns>IEntityObjectList<PatientCP_InterventionHistory> list </returns>
		public IEntityObjectList<PatientCP_InterventionHistory> ReplaceEntityList( string sSPName, params object[] args )
		{
			// Runs through the context rather than the base factory, so matching cached objects
			// are replaced by the procedure's rows.
			return (IEntityObjectList<PatientCP_InterventionHistory>) Context.ReplaceEntityList( sSPName, args );
		}
	

	        /// <summary>
	        /// Convenience method to simplify creation of qualifier.  Example usage:
	        /// Find ("UserUid = {0}", myUserGuid);
	        /// </summary>
	        /// <param name="limit"></param>
	        /// <param name="qualifierFormat"></param>
	        /// <param name="parameters"></param>
	        /// <returns>IEntityObjectList<PatientCP_InterventionHistory> list</returns>
		public IEntityObjectList<PatientCP_InterventionHistory> FindWithLimit (int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit caps the number of rows returned; the qualifier is built the same way as
			// in Find.
			Qualifier q = Qualifier.Format ( qualifierFormat, parameters);
			return (IEntityObjectList<PatientCP_InterventionHistory>) base.FindWithLimit( limit, q );			
		}
	}
}
