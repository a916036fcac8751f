using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides the implementation for the object factory for <see cref="VieweRxDownloadSetting_PracticeSettings"/>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VieweRxDownloadSetting_PracticeSettingsFactory : Neo.Framework.ObjectFactoryView<VieweRxDownloadSetting_PracticeSettings>
	{
		/// <summary>
		/// Constructor that takes the object context
		/// </summary>
		/// <param name="context">Context for the factory.</param>
		public VieweRxDownloadSetting_PracticeSettingsFactory( ObjectContext context ) : base( context ){}
		#region Finder Methods

		/// <summary>
		/// Reloads the VieweRxDownloadSetting_PracticeSettings object with the specified key from the database
		/// </summary>
		/// <returns>The object if found, else null</returns>
		public VieweRxDownloadSetting_PracticeSettings ReplaceObject(Guid arg0)
		{
			// Reloads from the database by key and returns null when no row matches.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Finds the VieweRxDownloadSetting_PracticeSettings object with the specified key from the database's VieweRxDownloadSetting_PracticeSettings table
		/// </summary>
		/// <returns>The object if found, else null</returns>
		public VieweRxDownloadSetting_PracticeSettings FindObject(Guid arg0)
		{
			// Looks up by the PracticeSettingsUid key and returns null when no row matches.
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Finds all VieweRxDownloadSetting_PracticeSettings objects that pass the given qualifier.
		/// </summary>
		/// <param name="q">The qualifier used to determine which objects are fetched from the database.</param>
		/// <returns>An EntityObjectList that contains all of the objects that passed the filter criteria.</returns>
		public IEntityObjectList<VieweRxDownloadSetting_PracticeSettings> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Finds the VieweRxDownloadSetting_PracticeSettings objects that pass the given format and parameters.
		/// </summary>
		/// <param name="qualifierFormat">The format of the qualifier.</param>
		/// <param name="parameters">Parameters for the fully constructed qualifier string.</param>
		/// <returns>An EntityObjectList that contains all of the objects that passed the filter criteria.</returns>
		public IEntityObjectList<VieweRxDownloadSetting_PracticeSettings> Find(string qualifierFormat, params object[] parameters)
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
        public IEntityObjectList<VieweRxDownloadSetting_PracticeSettings> FetchEntityList(string sSPName, params object[] args)
		{
			// The explicit cast throws InvalidCastException if the returned list is not of this
			// entity type. The procedure's output must match the view's columns.
			return (IEntityObjectList<VieweRxDownloadSetting_PracticeSettings>)base.FindStoredProcedure(sSPName, args);
		}
		#endregion // Fetch Methods
		#region Other Methods

		/// <summary>
		/// Finds all VieweRxDownloadSetting_PracticeSettings objects.
		/// </summary>
		public IEntityObjectList<VieweRxDownloadSetting_PracticeSettings> FindAllObjects()
		{
			// Returns every row of the view.
			return (IEntityObjectList<VieweRxDownloadSetting_PracticeSettings>)base.FindAllObjects();
		}
		#endregion // Other Methods

		/// <summary>
		/// Uses the given stored procedure to create a new <see cref="EntityObjectList"/> that encompasses all rows returned 
		/// by the stored procedure, whether they are all new or some are already in the object cache.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">The arguments.</param>
		/// <returns>A <see cref="EntityObjectList"/> of all reloaded objects.</returns>
		public IEntityObjectList<VieweRxDownloadSetting_PracticeSettings> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This goes through the context rather than the factory base, so rows already in the
			// object cache are replaced by the returned values.
			return (IEntityObjectList<VieweRxDownloadSetting_PracticeSettings>)this.Context.ReplaceEntityList(sSPName, args);
		}
	}
}
