using System;
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region ListMedicationDayFactory
	/// <summary>
	/// Typed entry point for creating, loading and querying ListMedicationDay rows through its
	/// ObjectContext.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListMedicationDayFactory : ObjectFactoryTable<ListMedicationDay>
	{
		#region Constructors/Destructors
		public ListMedicationDayFactory(ObjectContext context) : base( context ) {}
		#endregion // Constructors/Destructors

		#region Create Methods
		/// <summary>
		/// Creates a ListMedicationDay based on the primary key value
		/// </summary>
		/// <returns>ListMedicationDay</returns>
		public ListMedicationDay CreateObject(System.Guid pkvalue)
		{
			// The key is passed as a one-element array because the table has a single key column,
			// MedicationDayUid.
			return base.CreateObject(new object[] { pkvalue} );
		}
		#endregion // Create Methods

		#region Get Methods
		/// <summary>
		/// Reloads a ListMedicationDay object from the database using its primary key values.
		/// </summary>
		/// <returns>ListMedicationDay</returns>
		public ListMedicationDay ReplaceObject(System.Guid arg0)
		{
			// ReloadObject is used, so the object is fetched again from the database and any
			// cached copy is replaced.
			return base.ReloadObject(new object[] { arg0 });
		}
		/// <summary>
		/// Finds a ListMedicationDay object in the database using its primary key values.
		/// </summary>
		/// <returns>ListMedicationDay</returns>
		public ListMedicationDay FindObject(System.Guid arg0)
		{
			// Looks the row up by its single key column; the result when nothing matches is
			// decided by the base class.
			return base.FindObject(new object[] {arg0});
		}
		#endregion // Get Methods

		#region Find Methods
		/// <summary>
		/// Returns a list of ListMedicationDay objects as specified by the qualifier parameter.
		/// </summary>
		/// <returns>A list of ListMedicationDay objects.</returns>
		public IEntityObjectList<ListMedicationDay> Find( Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Similar to doing a SQL select statement.  For all qualifiers that you want to match exactly you 
		/// put the matching value in the position for that parameter.  For inexact qualifiers like "LIKE" or 
		/// "IN" you use a ? in that parameter position and then add the specific parameter to the end of the 
		/// qualifierFormat statement.
		/// </summary>
		/// <param name="qualifierFormat">The SQL match statement you are trying to perform.</param>
		/// <param name="parameters">The parameters to be coverted and format into the match statement.</param>
		/// <returns>A list of ListMedicationDay objects.</returns>
		public IEntityObjectList<ListMedicationDay> Find(String qualifierFormat,params object[] parameters)
		{
			// Parameters fill the placeholders in order, so their count and order must match the
			// format string.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Executes a stored procedure on the server and returns the values in a list
		/// (converts the DataTable into a list of objects).
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure to execute.</param>
		/// <param name="args">The list of parameters to pass to the stored procedure.</param>
		/// <returns>A list of objects generated from the DataTable.</returns>
		public IEntityObjectList<ListMedicationDay> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result columns must map onto ListMedicationDay for the cast
			// to succeed.
			return (IEntityObjectList<ListMedicationDay>)base.FindStoredProcedure( sSPName, args );
		}			
		#endregion // Find Methods

		#region Filtered objects
		/// <summary>
		/// Returns all ListMedicationDay objects.
		/// </summary>
		/// <returns>A list of ListMedicationDay objects.</returns>
		public IEntityObjectList<ListMedicationDay> FindAllObjects()
		{
			return (IEntityObjectList<ListMedicationDay>)base.FindAllObjects();
		}

		/// <summary>
		/// See ObjectContext.ReplaceEntityList
		/// </summary>
		public IEntityObjectList<ListMedicationDay> ReplaceEntityList( string sSPName, params object[] args )
		{
			return (IEntityObjectList<ListMedicationDay>)base.Context.ReplaceEntityList( sSPName, args );
		}			
		/// <summary>
		/// Similar to doing a SQL select TOP statement.  This format is the same as the Find() format that uses
		/// a qualifierFormat and parameters. 
		/// </summary>
		public IEntityObjectList<ListMedicationDay> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters); 
			// At most limit rows are returned; which rows is not fixed unless the qualifier or the
			// database fixes the order.
			return (IEntityObjectList<ListMedicationDay>)base.FindWithLimit(limit, q);
		}

		#endregion // Filtered objects
	}
	#endregion
}
