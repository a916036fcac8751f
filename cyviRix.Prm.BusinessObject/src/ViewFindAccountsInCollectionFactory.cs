namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core;
	using Neo.Framework;
	
	/// <summary>
	/// Factory for creating ViewFindAccountsInCollection objects from the database.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindAccountsInCollectionFactory : ObjectFactoryUDFTable<ViewFindAccountsInCollection>
	{
		/// <summary>
		/// Constructor for creating ViewFindAccountsInCollectionFactory.
		/// </summary>
		/// <param name="context">ObjectContext</param>
		public ViewFindAccountsInCollectionFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// Creates the ViewFindAccountsInCollection entity that has the specified primary key.
		/// </summary>
		/// <returns>The created ViewFindAccountsInCollection entity.</returns>
		public ViewFindAccountsInCollection CreateObject(System.Guid pkvalue)
		{
			// The map has a single key column, AccountUid, so the key array always holds exactly
			// one Guid.
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Replaces the ViewFindAccountsInCollection entity in identity map that has the specified primary key with the database instance.
		/// </summary>
		/// <param name="eMapArgs">Keeps extra arguments required by the EF.</param>
		/// <returns>The loaded ViewFindAccountsInCollection entity.</returns>
		public ViewFindAccountsInCollection ReplaceObject(object[] eMapArgs, System.Guid arg0)
		{
			// Unlike CreateObject, this reloads the entity from the database and replaces the copy
			// in the identity map.
			return base.ReloadObject(eMapArgs, new object[]{arg0});
		}

		/// <summary>
		/// Finds the ViewFindAccountsInCollection entity using the specified primary key if it exists.
		/// Does not access the database.
		/// </summary>
		/// <returns>The ViewFindAccountsInCollection entity.</returns>
		public ViewFindAccountsInCollection FindObject(System.Guid arg0)
		{
			// This looks only in the identity map. It never queries the database, so an account
			// that has not been loaded is not found.
			return base.FindObject(new object[]{arg0});
		}

		/// <summary>
		/// Retrieves a set of ViewFindAccountsInCollection instances.
		/// </summary>
		/// <param name="q">Qualifier to retrieve the instances from the database.</param>
		/// <returns>list of ViewFindAccountsInCollection instances.</returns>
		public new IEntityObjectList<ViewFindAccountsInCollection> Find(Qualifier q)
		{
			return (IEntityObjectList<ViewFindAccountsInCollection>) base.Find(q);
		}

		/// <summary>
		/// Retrieves a set of ViewFindAccountsInCollection instances from the database.
		/// </summary>
		/// <param name="qualifierFormat">Format string to create the Qualifier which retrieves the instances from the database.</param>
		/// <param name="parameters">Values to be included in the placeholders of the format string.</param>
		/// <returns>list of ViewFindAccountsInCollection instances.</returns>
		public new IEntityObjectList<ViewFindAccountsInCollection> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters fill the placeholders in the format string through Qualifier.Format,
			// rather than by concatenating values into the text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ViewFindAccountsInCollection>)base.Find(q);
		}

		/// <summary>
		/// Fetches a ViewFindAccountsInCollection list from the database.
		/// </summary>
		/// <param name="sSPName">The stored procedure name</param>
		/// <param name="args">The parameters to be passed</param>
		/// <returns>list of ViewFindAccountsInCollection instances.</returns>
		public IEntityObjectList<ViewFindAccountsInCollection> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure's result set must supply the columns listed in
			// ViewFindAccountsInCollectionMap for its rows to map.
			return (IEntityObjectList<ViewFindAccountsInCollection>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Retrieves all of the ViewFindAccountsInCollection instances.
		/// </summary>
		/// <returns>All of the ViewFindAccountsInCollection instances.</returns>
		public new IEntityObjectList<ViewFindAccountsInCollection> FindAllObjects()
		{
			return (IEntityObjectList<ViewFindAccountsInCollection>) base.FindAllObjects();
		}

		/// <summary>
		/// Fetches a ViewFindAccountsInCollection list from the database.
		/// </summary>
		/// <param name="sSPName">The stored procedure name</param>
		///<param name="args">The parameters to be passed</param>
		/// <returns>list of ViewFindAccountsInCollection instances.</returns>
		public IEntityObjectList<ViewFindAccountsInCollection> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through Context.ReplaceEntityList instead of the base factory, so the
			// loaded rows replace copies already held in the context.
			return (IEntityObjectList<ViewFindAccountsInCollection>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
