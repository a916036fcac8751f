using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides the implementation for the object factory for <see cref="VieweRxDownloadSetting_Provider"/>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VieweRxDownloadSetting_ProviderFactory : Neo.Framework.ObjectFactoryView<VieweRxDownloadSetting_Provider>
	{
		/// <summary>
		/// Constructor that takes the object context
		/// </summary>
		/// <param name="context">Context for the factory.</param>
		public VieweRxDownloadSetting_ProviderFactory( ObjectContext context ) : base( context ){}
		#region Finder Methods

		/// <summary>
		/// Reloads the VieweRxDownloadSetting_Provider object with the specified key from the database
		/// </summary>
		/// <returns>The object if found, else null</returns>
		public VieweRxDownloadSetting_Provider ReplaceObject(Guid arg0)
		{
			// Reloads from the database by key and returns null when no row matches.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Finds the VieweRxDownloadSetting_Provider object with the specified key from the database's VieweRxDownloadSetting_Provider table
		/// </summary>
		/// <returns>The object if found, else null</returns>
		public VieweRxDownloadSetting_Provider FindObject(Guid arg0)
		{
			// Looks up by the ProviderUid key and returns null when no row matches.
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Finds all VieweRxDownloadSetting_Provider objects that pass the given qualifier.
		/// </summary>
		/// <param name="q">The qualifier used to determine which objects are fetched from the database.</param>
		/// <returns>An EntityObjectList that contains all of the objects that passed the filter criteria.</returns>
		public IEntityObjectList<VieweRxDownloadSetting_Provider> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Finds the VieweRxDownloadSetting_Provider objects that pass the given format and parameters.
		/// </summary>
		/// <param name="qualifierFormat">The format of the qualifier.</param>
		/// <param name="parameters">Parameters for the fully constructed qualifier string.</param>
		/// <returns>An EntityObjectList that contains all of the objects that passed the filter criteria.</returns>
		public IEntityObjectList<VieweRxDownloadSetting_Provider> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are substituted into the format by Qualifier.Format before the query
			// runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		#endregion // Finder Methods
		#region Fetch Methods

		/// <summary>
		/// Fetches the specified stored procedure. The stored procedure must have output fields that
		/// match the columns of this view.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">arguments to pass to the stored procedure.</param>
		/// <returns>An EntityObjectList that contains the results.</returns>
		public IEntityObjectList<VieweRxDownloadSetting_Provider> FetchEntityList(string sSPName, params object[] args)
		{
			// The explicit cast throws InvalidCastException if the returned list is not of this
			// entity type. The procedure's output must match the view's columns.
			return (IEntityObjectList<VieweRxDownloadSetting_Provider>)base.FindStoredProcedure(sSPName, args);
		}
		#endregion // Fetch Methods
		#region Other Methods

		/// <summary>
		/// Finds all VieweRxDownloadSetting_Provider objects.
		/// </summary>
		public IEntityObjectList<VieweRxDownloadSetting_Provider> FindAllObjects()
		{
			// Returns every row of the view.
			return (IEntityObjectList<VieweRxDownloadSetting_Provider>)base.FindAllObjects();
		}
		#endregion // Other Methods

		/// <summary>
		/// Uses the given stored procedure to create a new list that encompasses all rows returned 
		/// by the stored procedure, whether they are all new or some are already in the object cache.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">The arguments.</param>
		/// <returns>A list of all reloaded objects.</returns>
		public IEntityObjectList<VieweRxDownloadSetting_Provider> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context, so cached rows are replaced by the values the
			// procedure returns.
			return (IEntityObjectList<VieweRxDownloadSetting_Provider>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
