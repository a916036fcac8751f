namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Framework;
	using Neo.Core;
	using Neo;

	/// <summary>
	/// Object factory for UserSession.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserSessionFactory : ObjectFactoryTable<UserSession>
	{
		// Constructors ----------------------------------------------------------

		public UserSessionFactory(ObjectContext context) : base(context) {}

		// Methods ---------------------------------------------------------------

		public UserSession CreateObject(Guid pkvalue)
		{
			// The key passed in becomes the primary key of the new row.
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Despite its name, this reloads the object with the given key through the base
		/// ReloadObject.
		/// </summary>
		public UserSession ReplaceObject
		(
			Guid arg0
		)
		{
			return base.ReloadObject(
				arg0);
		}

		public UserSession FindObject
		(
			Guid arg0
		)
		{
			return base.FindObject(
				arg0);
		}

		/// <summary>
		/// Return all objects that meet the input search criteria.
		/// </summary>
		/// <param name="q">Qualifier to restrict what gets returned.
		/// </param>
		/// <returns>List of objects that satisfy the input criteria.</returns>
		public IEntityObjectList<UserSession> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Return all objects that meet the input search criteria.
		/// </summary>
		/// <param name="qualifierFormat">Describes search constraint such as "FirstName={0}".
		/// </param>
		/// <param name="parameters">Values to plug into qualifier for {n} above.</param>
		/// <returns>List of objects that satisfy the input criteria.</returns>
		public IEntityObjectList<UserSession> Find(string qualifierFormat, params Object[] parameters)
		{
			// Parameters are plugged into the {n} placeholders by Qualifier.Format rather than by
			// string concatenation.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Return all the results of calling the given stored procedure without
		/// any modification.  The stored procedure if it exists in the database
		/// will have been created by the custom SP code which returns all the 
		/// table fields.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure to call</param>
		/// <param name="args">Otional variable number of arguments to plug into SP</param>
		/// <returns>List of object class UserSession</returns>
		public IEntityObjectList<UserSession> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows shaped like the UserSession
			// table.
			return (IEntityObjectList<UserSession>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns all objects from the underlying table in the database.
		/// </summary>
		/// <returns>All UserSession objects</returns>
		public IEntityObjectList<UserSession> FindAllObjects()
		{
			return (IEntityObjectList<UserSession>)base.FindAllObjects();
		}

		/// <summary>
		/// Return all the results of calling the given stored procedure
		/// without any modification on an object context independent manner.
		/// The resulting data is a list of data that is taken wholesale
		/// and is usually to replace any and all data from the given table.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure to call</param>
		/// <param name="args">Otional variable number of arguments to plug into SP</param>
		/// <returns>List of object class UserSession</returns>
		public IEntityObjectList<UserSession> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than this factory, so the result replaces the
			// table's data for the whole context.
			return (IEntityObjectList<UserSession>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Return all objects that meet the input search criteria.
		/// </summary>
		/// <param name="qualifierFormat">Describes search constraint such as "FirstName={0}".
		/// </param>
		/// <param name="parameters">Values to plug into qualifier for {n} above.</param>
		/// <returns>List of objects that satisfy the input criteria.</returns>
		public IEntityObjectList<UserSession> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many matching rows are returned.
			return (IEntityObjectList<UserSession>)FindWithLimit(limit, q);
		}
	}
}
