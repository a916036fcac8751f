namespace cyviRix.Prm.BusinessObject
{
using System;
using System.Runtime.InteropServices;
using System.Data.SqlClient;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

    /// <summary>
    /// Entry point for creating, finding and reloading link rows within one ObjectContext.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelObservationViewOptionObservationFactory : ObjectFactoryTable<RelObservationViewOptionObservation>
    {
		/// <summary>
		/// Initializes factory with specified context.
		/// </summary>
        public RelObservationViewOptionObservationFactory( Neo.Core.ObjectContext context ) : base( context )
		{
		}

		/// <summary>
		/// Creates a new uninitialized object.  This object cannot be saved until all required properties are initialized.
		/// </summary>
		public RelObservationViewOptionObservation CreateObject( System.Guid pkvalue )
		{
		  // The caller provides the key here instead of using the Guid from the map's initializer.
		  // If the key is Guid.Empty, the constructor leaves it as is because it is not DBNull.
		  return base.CreateObject( new object[] { pkvalue } );
		}

		/// <summary>
		/// Reloads the specified record from the database.
		/// </summary>
		public RelObservationViewOptionObservation ReplaceObject(System.Guid arg0)
		{
		  // Replaces the local copy with the database state for that key; local changes not yet
		  // saved are lost.
		  return base.ReloadObject( new object[] { arg0} );
		}

		/// <summary>
		/// Retrieves an existing object in database given a primary key value.
		/// </summary>
		public RelObservationViewOptionObservation FindObject( System.Guid arg0 )
		{
			return base.FindObject( new object[]{ arg0} );
		}


		/// <summary>
		/// Performs a query using a Qualifier that returns an EntityObjectList whose objects match the query.
		/// </summary>
		public IEntityObjectList<RelObservationViewOptionObservation> Find(Qualifier q)
		{
			return base.Find(q);
		}
			
		/// <summary>
		/// Performs a query using a Qualifier format string that returns an EntityObjectList whose objects match the query.
		/// </summary>
		public IEntityObjectList<RelObservationViewOptionObservation> Find(string qualifierFormat, params object[] parameters)
		{
			// Formats the placeholders into a Qualifier, so values are passed as parameters and
			// not spliced into SQL text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Executes the stored procedure.  The 'args' array is a list of input arguments.
		/// </summary>
		public IEntityObjectList<RelObservationViewOptionObservation> FetchEntityList(string sSPName, params object[] args)
		{
            return (IEntityObjectList<RelObservationViewOptionObservation>)base.FindStoredProcedure( sSPName, args );
		}

        public IEntityObjectList<RelObservationViewOptionObservation> FindAllObjects()
        {
            return (IEntityObjectList<RelObservationViewOptionObservation>)base.FindAllObjects();
        }

		/// <summary>
		/// Find or refresh all entities.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns></returns>
		public IEntityObjectList<RelObservationViewOptionObservation> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context, so rows already loaded are refreshed and not duplicated.
			return (IEntityObjectList<RelObservationViewOptionObservation>)base.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Retrieves an EntityObjectList of specified objects that match the query.
		/// </summary>
		/// <remarks>  This allows the caller to limit the number of rows returned in the query.  NOTE: this is not all supported in all RDBMS</remarks>
		public IEntityObjectList<RelObservationViewOptionObservation> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit is applied by the database query and not by trimming afterwards, so
			// support depends on the RDBMS.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelObservationViewOptionObservation>)base.FindWithLimit(limit, q);
		}
					}
}
