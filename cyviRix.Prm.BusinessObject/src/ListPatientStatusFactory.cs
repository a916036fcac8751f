#region Using Directives

using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data.Common;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#endregion

namespace cyviRix.Prm.BusinessObject
{		
	/// <summary>
	/// Contains factory methods and helper methods to access
	/// ListPatientStatus objects in the database.
	/// </summary>
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "It is generated code")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "It is generated code")]
	[ExcludeFromCodeCoverage]
	public class ListPatientStatusFactory : ObjectFactoryTable<ListPatientStatus>
	{
		#region Constructors/Destructors
		
		
		/// <summary>
		/// The context passed here is the one whose rows, locks and entity maps every lookup and
		/// creation below works against; objects from different factories do not share it.
		/// </summary>
		public ListPatientStatusFactory( ObjectContext context ) : base( context )
		{			
		}

		#endregion
		
#region CreateObject Method
		

		/// <summary>
		/// Create an instance of the ListPatientStatus class using the given PK values.
		/// The values must be given in the same order(s) as the PK column(s) from the
		/// define mapping.
		/// </summary>
		/// <returns>The object that was created</returns>
		public ListPatientStatus CreateObject( System.Guid pkvalue )
		{
			// The key array holds exactly one value because the map declares PatientStatusUid as
			// the only primary key column. A new row created this way gets Inactive false,
			// UserDefined 1 and the current UTC time as LastModifiedDate wherever those columns
			// are still DBNull.
			return base.CreateObject( new Object[]{pkvalue}  );
		}
		

#endregion

#region ReplaceObject Method
		
		
		/// <summary>
		/// Creates and repopulates an instance of the ListPatientStatus class using the given primary keys.
		/// The values must be given in the same order(s) as the PK column(s) from the define mapping.
		/// </summary>
		/// <param name="arg0">  arg0 is of type System.Guid.</param>
		/// <returns>A newly created ListPatientStatus instance.</returns>
		public ListPatientStatus ReplaceObject( System.Guid arg0 )
		{
			// This goes through ReloadObject, not CreateObject, so the object is filled again from
			// the database for this key instead of being started as a new row.
			return base.ReloadObject( new object[]{arg0}  );
		}
		

#endregion

#region FindObject Methods
	
	/// <summary>
	/// Find an instance of the object using the given primary keys.
	/// The order of the primary keys must match the order of the
	/// primary key columns of the definition.
	/// </summary>
	/// <returns>Instance of the object if found, else null</returns>
	public ListPatientStatus FindObject( System.Guid arg0 )
	{
		// The "as" cast turns any result that is not a ListPatientStatus into null, so callers
		// have to check for null when the key is not found.
		return base.FindObject( new System.Object[]{arg0}  ) as ListPatientStatus;
	}
	
	#endregion

		#region Find Methods
			
		/// <summary>
		/// Returns a list of ListPatientStatus objects that satisfy a given qualifier.  The qualifier
		/// is a language independent string that is used to search for specific objects in the database.
		/// </summary>
		/// <param name="q">An instance of a Qualifier class that describes the conditions that the
		/// database must check when looking for objects</param>		
		/// <returns>An <code>IEntityObjectList<ListPatientStatus></code> containing the list of ListPatientStatus objects
		/// found</returns>
		public IEntityObjectList<ListPatientStatus> Find(Neo.Core.Qualifier q)
		{
			// The map's CreateEntityList builds an EntityObjectList<ListPatientStatus>, so this
			// cast matches lists built that way; a list of any other type would come back as null,
			// not as an exception.
			return base.Find(q) as IEntityObjectList<ListPatientStatus>;
		}
		
		/// <summary>
		/// Returns a list of ListPatientStatus objects that satisfy a given qualifier.  The qualifier
		/// is a language independent string that is used to search for specific objects in the database.  This
		/// statement is essentially a simple sql WHERE clause statement.
		/// </summary>
		/// <param name="qualifierFormat">An format string whose parameters will be filled using the rest of the paramter
		/// values passed to this method.  The qualifier must resolve to a valid qualifier statement</param>	
		///	<param name="parameters">Objects, one for each parameter specified in the qualifier format string</param>	
		/// <returns>An <code>IEntityObjectList<ListPatientStatus></code> containing the list of ListPatientStatus objects
		/// found</returns>
		public IEntityObjectList<ListPatientStatus> Find( string qualifierFormat, params object[] parameters )
		{					
			// The format is expanded with its parameters before the search runs, so every
			// placeholder needs a matching argument.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			// This calls the Qualifier overload above, so both search paths end in the same base
			// Find.
			return Find( q ) as IEntityObjectList<ListPatientStatus>;
		}

		#endregion

		#region Stored Procedures
		
		/// <summary>
		/// Returns a list of ListPatientStatus objects using a SELECT statement provided
		/// in a stored procedure in the database.  The stored procedure name can be either a simple name
		/// of the procedure or a fully qualified name, if the procedure is owned by a different user.
		/// The values must be specified in the same order as the parameters in the stored procedure.
		/// </summary>
		/// <param name="sSPName"> sSPName is of type String.</param>	
		/// <returns>An <code>IEntityObjectList<ListPatientStatus></code> containing the list of ListPatientStatus objects
		/// found</returns>
		public IEntityObjectList<ListPatientStatus> FetchEntityList(string sSPName, params object[] args)
		{
			// Arguments are passed by position and must follow the order of the procedure's
			// parameters.
			return FindStoredProcedure(sSPName, args) as IEntityObjectList<ListPatientStatus>;
		}
		

		/// <summary>
		/// Returns a list of all ListPatientStatus objects in the database.  This should be used with
		/// caution.  If the table being queried is very large then this operation
		/// will take a long time to complete.
		/// </summary>
		/// <returns>An <code>IEntityObjectList<ListPatientStatus></code> containing the list of ListPatientStatus objects
		/// found</returns>
		public IEntityObjectList<ListPatientStatus> FindAllObjects()
		{
			// This loads every row of the ListPatientStatus table with no filter.
			return base.FindAllObjects() as IEntityObjectList<ListPatientStatus>;
		}

		/// <summary>
		/// Returns a list of ListPatientStatus objects using a SELECT statement provided
		/// in a stored procedure in the database.  The stored procedure name can be either a simple name
		/// of the procedure or a fully qualified name, if the procedure is owned by a different user.
		/// Any values in the context matching those of returned objects will be overwritten by those returned.
		/// The values must be specified in the same order as the parameters in the stored procedure.
		/// </summary>
		/// <param name="sSPName"> sSPName is of type String.</param>	
		/// <returns>An <code>IEntityObjectList<ListPatientStatus></code> containing the list of ListPatientStatus objects
		/// found</returns>
		public IEntityObjectList<ListPatientStatus> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This call goes to the context, not the factory base, because matching objects
			// already held in the context are overwritten with the returned values.
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ListPatientStatus>;
		}
		#endregion
	
		#region Find Limit
		
		/// <summary>
		/// FindWithLimit is a wrapper around find, which returns only a specified number of objects.  This method
		/// is more efficient that doing a regular find and only picking the first few items.  This operation should
		/// be used with caution since there is no guaranteed sort order.</summary>
		/// <param name="limit">The maximum number of objects to return</param>
		/// <param name="qualifierFormat">An format string whose parameters will be filled using the rest of the paramter
		/// values passed to this method.  The qualifier must resolve to a valid qualifier statement</param>	
		///	<param name="parameters">Objects, one for each parameter specified in the qualifier format string</param>		
		/// <returns>List of ListPatientStatus objects</returns>

		public IEntityObjectList<ListPatientStatus> FindWithLimit( int limit, string qualifierFormat, params object[] parameters )
		{
			// The qualifier is built the same way as in Find, so the same placeholder rules hold.
			Qualifier q = Qualifier.Format( qualifierFormat, parameters );
			// With no sort order applied, which objects fall within the limit may change between
			// calls.
			return FindWithLimit( limit, q ) as IEntityObjectList<ListPatientStatus>;
		}
		#endregion
	}
}
