using System;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed front end over the table factory; each overload wraps its key or arguments for the
	/// untyped base call.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListPaymentTypeFactory : ObjectFactoryTable<ListPaymentType>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="context">DataContext</param>
		public ListPaymentTypeFactory(ObjectContext context)
			:base(context)
		{}

	
		#region Create object methods

		/// <summary>
		/// Creates a new ListPaymentType and returns it.
		/// </summary>
		/// <returns>ListPaymentType object under construction</returns>
		public ListPaymentType CreateObject(System.Guid pkvalue)
		{
			// The key goes in as a single-element array because the base takes composite keys.
			return CreateObject(new object[] { pkvalue });
		}
		#endregion

		#region Replace object methods

		/// <summary>
		/// Replaces the object with the state read from database table ListPaymentType
		/// </summary>
		/// <returns>Newly replaced ListPaymentType instance.</returns>
		public ListPaymentType ReplaceObject(System.Guid arg0)
		{
			// Re-reads the row from the database, so in-memory state for that key is replaced.
			return ReloadObject(new object[] { arg0 });
		}
		#endregion

		#region Find methods

		/// <summary>
		/// Returns a single ListPaymentType with the specified key fields
		/// </summary>
		/// <returns>Single ListPaymentType instance on success; otherwise null</returns>
		public ListPaymentType FindObject(System.Guid arg0)
		{
			// Returns null when no row has this key.
			return FindObject(new object[] {  arg0 } );
		}

		/// <summary>
		/// Returns list of ListPaymentType with the specified Qualifier.
		/// </summary>
		/// <param name="q">Input qualifier</param>
		/// <returns>IEntityObjectList containing ListPaymentType object on Success; returns null object on no data found; throws exception on Error</returns>
		public IEntityObjectList<ListPaymentType> Find(Qualifier q)
		{
			return base.Find(q);
		}


		/// <summary>
		/// Returns list of ListPaymentType with the specified Qualifier.
		/// </summary>
		/// <remarks>This method will allow you to pass a qualification clause
		/// and use standard WHERE clause parameters: {0}, {1}, etc.</remarks>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns>IEntityObjectList containing ListPaymentType object on Success; returns null object on no data found; throws exception on Error</returns>
		public IEntityObjectList<ListPaymentType> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters fill the {0}, {1} placeholders in the qualifier format, so values are
			// never joined into the text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		
		/// <summary>
		/// Returns list of ListPaymentType with the Procedure Name, Parameters and ResultSet (Optional) passesd.
		/// </summary>
		/// <param name="sSPName">Stored Procedure Name</param>
		/// <param name="args">Parameters and ResultSet</param>
		/// <returns>IEntityObjectList containing ListPaymentType object on Success; returns null object on no data found; throws exception on Error</returns>
		public IEntityObjectList<ListPaymentType> FetchEntityList(String sSPName, params object[] args)
		{
			// The stored procedure must return ListPaymentType columns, or the cast of the result
			// fails.
			return (IEntityObjectList<ListPaymentType>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns all available ListPaymentType
		/// </summary>
		/// <returns>Returns all objects; returns null object on no data found</returns>
		public IEntityObjectList<ListPaymentType>FindAllObjects()
		{
			return base.FindAllObjects();
		}
		
		/// <summary>
		/// Replaces the IEntityObjectList of ListPaymentType with the ResultSet returned by running
		/// the specified Stored Procedure with the specified parameters.
		/// </summary>
		/// <remarks>Example: ReplaceEntityList("uspListPaymentTypeFetchAll", args)</remarks>
		/// <param name="sSPName">Fully qualified Stored Procedure name</param>
		/// <param name="args">Variable length argument list containing parameters. Format: param name, value, param name, value, ...</param>
		///  <returns>IEntityObjectList containing EntityObject instances.</returns>
		public IEntityObjectList<ListPaymentType> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike Find, this replaces already loaded instances with the rows the procedure
			// returns.
			return (IEntityObjectList<ListPaymentType>)base.Context.ReplaceEntityList(sSPName, args);
		}

		#endregion

		#region Other methods

		/// <summary>
		/// Executes the SQL and returns at most limit number of rows
		/// </summary>
		/// <param name="limit">Maximum number of rows to fetch</param>
		/// <param name="qualifierFormat">SQL Qualifier</param>
		/// <param name="parameters">Parameter values for the Qualifier</param>
		/// <returns>IEntityObjectList containing ListPaymentType objects</returns>
		public IEntityObjectList<ListPaymentType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// limit caps how many rows are fetched; which rows come back depends on the order the
			// database returns them in.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListPaymentType>)base.FindWithLimit(limit, q);
		}


		#endregion
	}

}
