namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Framework;
	using Neo.Core;
	using Neo;

	/// <summary>
	/// Object factory for UserUserGroups.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class UserUserGroupsFactory : ObjectFactoryView<UserUserGroups>
	{
		// Constructors ----------------------------------------------------------

		public UserUserGroupsFactory(ObjectContext context) : base(context) {}

		// Methods ---------------------------------------------------------------

		public UserUserGroups ReplaceObject
		(
			Guid arg0
		)
		{
			// This reloads the view row with the given key and does not create a new one.
			return base.ReloadObject(
				arg0);
		}

		public UserUserGroups FindObject
		(
			Guid arg0
		)
		{
			// This looks up a single row by its Guid key.
			return base.FindObject(
				arg0);
		}

		/// <summary>
		/// Return all objects that meet the input search criteria.
		/// </summary>
		/// <param name="q">Qualifier to restrict what gets returned.
		/// </param>
		/// <returns>List of objects that satisfy the input criteria.</returns>
		public IEntityObjectList<UserUserGroups> Find(Qualifier q)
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
		public IEntityObjectList<UserUserGroups> Find(string qualifierFormat, params Object[] parameters)
		{
			// Parameters are plugged into the {n} placeholders by Qualifier.Format.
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
		/// <returns>List of object class UserUserGroups</returns>
		public IEntityObjectList<UserUserGroups> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the stored procedure returns rows shaped like the UserUserGroups
			// view.
			return (IEntityObjectList<UserUserGroups>)FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns all objects from the underlying table in the database.
		/// </summary>
		/// <returns>All UserUserGroups objects</returns>
		public IEntityObjectList<UserUserGroups> FindAllObjects()
		{
			// This returns every row from the view, not only the rows already loaded.
			return (IEntityObjectList<UserUserGroups>)base.FindAllObjects();
		}

		/// <summary>
		/// Return all the results of calling the given stored procedure
		/// without any modification on an object context independent manner.
		/// The resulting data is a list of data that is taken wholesale
		/// and is usually to replace any and all data from the given table.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure to call</param>
		/// <param name="args">Otional variable number of arguments to plug into SP</param>
		/// <returns>List of object class UserUserGroups</returns>
		public IEntityObjectList<UserUserGroups> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context, so the result replaces all of the view's data held in
			// the context.
			return (IEntityObjectList<UserUserGroups>)Context.ReplaceEntityList(sSPName, args);
		}

	}
}
