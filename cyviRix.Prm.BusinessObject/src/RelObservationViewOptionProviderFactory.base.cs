using System;
using Neo.Core;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary description for RelObservationViewOptionProviderFactory.
	/// </summary>
	/// <remarks>
	/// RelObservationViewOptionProvider are objects that represents a one to many relationship between two database tables.  This class
	/// represents a "RelObservationViewOptionProvider" object stored on a database table named "RelObservationViewOptionProvider".
	/// </remarks>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelObservationViewOptionProviderFactory : Neo.Framework.ObjectFactoryTable<RelObservationViewOptionProvider>
	{
		/// <summary>
		/// Constructor that accepts an ObjectContext.
		/// </summary>
		public RelObservationViewOptionProviderFactory(Neo.Core.ObjectContext context)
			:base(context)
		{
		}

		/// <summary>
		/// Used to instantiate the RelObservationViewOptionProvider object, given the primary keys(s) specified.
		/// </summary>
		/// <param name="pkvalue">The primary key of the object. (Type: System.Guid)</param>
		/// <returns>A RelObservationViewOptionProvider object corresponding to the primary key specified.</returns>
		public RelObservationViewOptionProvider CreateObject(System.Guid pkvalue)
		{
			// Creates a new object using this key instead of fetching an existing one; use
			// FindObject to look up stored rows.
			return base.CreateObject((object)pkvalue);
		}

		/// <summary>
		/// Used to reload the RelObservationViewOptionProvider object.  This will essentially ressurect an object that was loaded in
		/// in another instance or system.  The resurrected object will overwrite the existing one.
		/// </summary>
		/// <param name="arg0">RelObservationViewOptionProviderUid</param>
		/// <returns>A RelObservationViewOptionProvider object corresponding to the primary keys specified.</returns>
		public RelObservationViewOptionProvider ReplaceObject(System.Guid arg0)
		{
			// Reloads the row from the store, overwriting any in-memory copy and its unsaved
			// changes.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Returns a specific RelObservationViewOptionProvider.
		/// </summary>
		/// <param name="arg0">RelObservationViewOptionProviderUid</param>
		/// <returns>A RelObservationViewOptionProvider object corresponding to the primary keys specified.</returns>
		public RelObservationViewOptionProvider FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}

		/// <summary>
		/// Retrieves a list of RelObservationViewOptionProvider items based on the qualifier provided.  The query will not return
		/// an item that was already deleted.
		/// </summary>
		/// <param name="q">Qualifier to use when performing the search.</param>
		/// <returns>A list of RelObservationViewOptionProvider objects.</returns>
		public new Neo.Core.IEntityObjectList<RelObservationViewOptionProvider> Find(Neo.Core.Qualifier q)
		{
			return (Neo.Core.IEntityObjectList<RelObservationViewOptionProvider>)base.Find(q);
		}

		/// <summary>
		/// Retrieves a list of RelObservationViewOptionProvider items based on the format qualifier provided.  The query will not return
		/// a list in which all items have been previously deleted.
		/// </summary>
		/// <param name="qualifierFormat">The format of the qualifier, ie. "Name={0}".</param>
		/// <param name="parameters">A comma separated array of object value pairs that will be filled into the format qualifier.</param>
		/// <returns>A list of RelObservationViewOptionProvider objects.</returns>
		public new Neo.Core.IEntityObjectList<RelObservationViewOptionProvider> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters fill the {0}-style placeholders as values, not as text spliced into the
			// query.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<RelObservationViewOptionProvider>)base.Find(q);
		}

		/// <summary>
		/// returns all RelObservationViewOptionProvider entities
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<RelObservationViewOptionProvider> FetchEntityList(string sSPName, params Object[] args)
		{
			// Runs the named stored procedure and maps its result rows to this entity type.
			return (Neo.Core.IEntityObjectList<RelObservationViewOptionProvider>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Retrieves a list of all RelObservationViewOptionProvider items.  The query will not return
		/// an item that was previously deleted.
		/// </summary>
		/// <returns>A list of RelObservationViewOptionProvider objects.</returns>
		public Neo.Core.IEntityObjectList<RelObservationViewOptionProvider> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<RelObservationViewOptionProvider>)base.FindAllObjects();
		}

		/// <summary>
		/// Allows for stored procedures to be executed that return EntityList results.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelObservationViewOptionProvider> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context, which replaces any rows it
			// already holds with those the procedure returns.
			return (Neo.Core.IEntityObjectList<RelObservationViewOptionProvider>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Retrieves a list of RelObservationViewOptionProvider items based on the format qualifier provided, up to the specified limit.
		/// </summary>
		/// <param name="limit">Indicates the maximum number of items that the query should return.</param>
		/// <param name="qualifierFormat">The format of the qualifier, ie. "Name={0}".</param>
		/// <param name="parameters">A comma separated array of object value pairs that will be filled into the format qualifier.</param>
		/// <returns>A list of RelObservationViewOptionProvider objects.</returns>
		public new Neo.Core.IEntityObjectList<RelObservationViewOptionProvider> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// The limit caps the rows returned; which rows are kept depends on the query's
			// ordering.
			return (Neo.Core.IEntityObjectList<RelObservationViewOptionProvider>)base.FindWithLimit(limit, q);
		}
	}
}
