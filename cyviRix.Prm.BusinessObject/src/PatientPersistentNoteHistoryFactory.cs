using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines an ObjectFactoryTable class for PatientPersistentNoteHistory
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientPersistentNoteHistoryFactory : ObjectFactoryTable<PatientPersistentNoteHistory>
	{
		#region Constructors

		/// <summary>
		/// Construct an factory for PatientPersistentNoteHistory
		/// </summary>
		/// <param name="context">The object context</param>
		public PatientPersistentNoteHistoryFactory(ObjectContext context) : base (context)
		{
		}
		#endregion

		#region CreateObject Method

		/// <summary>
		/// Create a 'new' PatientPersistentNoteHistory object with an unitialized primary key. 
		/// </summary>
		/// <remarks>
		/// This method will throw an InvalidOperationException if the EntityObject requires
		/// a value for its primary key to create the object and you pass in an unitialized key.
		/// <para/> 
		/// EntityObjects with a non-identity primary key and no other non-null columns can
		/// still be meaningful when only the primary key is set and saved to the database.
		/// Nearly all other types of EntityObjects cannot be meaningful with only the 
		/// primary key set.
		/// </remarks>
		/// <param name="pkvalue">An uninitialized Id</param>
		/// <returns>The unsaved object</returns>
		public PatientPersistentNoteHistory CreateObject(Guid pkvalue)
		{
			// The key is passed through unchanged; whether an empty key is accepted is decided by
			// the base class.
			return base.CreateObject(pkvalue);
		}

		#endregion

		#region Find/Replace Methods

		/// <summary>
		/// Reloads fresh copies of objects from the database.
		/// </summary>
		/// <remarks>
		/// The objects are retrieved by the primary key.  Changed or deleted are destroyed and 
		/// re-created from the database.
		/// </remarks>
		/// <param name="arg0">An Id (unique key)</param>
		/// <returns>A loaded object</returns>
		public PatientPersistentNoteHistory ReplaceObject(Guid arg0)
		{
			// Changed or deleted cached copies are discarded in favour of the database row.
			return base.ReloadObject(arg0);
		}

		/// <summary>
		/// Find an object in the table.
		/// </summary>
		/// <param name="arg0">An Id (unique key)</param>
		/// <returns>A loaded or cached object</returns>
		public PatientPersistentNoteHistory FindObject(Guid arg0)
		{
			// May return a cached object without querying the database.
			return base.FindObject(arg0);
		}

		/// <summary>
		/// This method directly queries the database to determine which objects
		/// satisfy the provided qualifier expression.
		/// </summary>
		/// <remarks>
		/// This method uses the qualifier to create a list of objects from the database.
		/// New objects are inserted into the cache, and existing cached objects are updated
		/// with the row values from the database.
		/// </remarks>
		/// <param name="q">A qualifier object</param>
		/// <returns>EntityObjectList(of PatientPersistentNoteHistory)</returns>
		public IEntityObjectList<PatientPersistentNoteHistory> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// This method directly queries the database to determine which objects
		/// satisfy the provided qualifier expression. A format string
		/// is often easier to work with than creating Qualifier objects.
		/// </summary>
		/// <remarks>
		/// <para>
		/// Because it queries the database, this method can be slower than Framework.View.GetList.
		/// </para>
		/// This method uses the qualifier to create a list of objects from the database.
		/// The new objects are inserted into the cache, and in the cases of cached objects, 
		/// updated with values from the database. 
		/// </remarks>
		/// <param name="qualifierFormat">A format string for a qualifier</param>
		/// <param name="parameters">Parameters to the format string</param>
		/// <returns>EntityObjectList(of PatientPersistentNoteHistory)</returns>
		public IEntityObjectList<PatientPersistentNoteHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are turned into a Qualifier before the database
			// query.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// This method executes the stored procedure that exactly matches the 
		/// table name in the entity map.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure (without owner or the leading sp_)</param>
		/// <param name="args">parameters to the stored procedure</param>
		/// <returns></returns>
		public IEntityObjectList<PatientPersistentNoteHistory> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure through the base class and casts the result to the
			// typed list.
			return (IEntityObjectList<PatientPersistentNoteHistory>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// FindAllObjects retrieves all rows in the database and its behavior depends 
		/// on the CachePolicy property.
		/// </summary>
		/// <remarks>
		/// FindAllObjects retrieves all rows in the database and coalesces all of the data 
		/// with whatever data is already loaded in the object cache. 
		/// <para>
		/// If the CachePolicy property is CachePolicy.Collect (the default), FindAllObjects 
		/// must initially retrieve all rows from the database and create objects for the 
		/// EntityList.  This can be a time consuming task and may use substantial memory.
		/// </para>
		/// <para>
		/// If the CachePolicy property is CachePolicy.Retrieve, FindAllObjects loads all of
		/// the data into the ObjectContext cache.  FindAllObjects with a CachePolicy of 
		/// CachePolicy.Retrieve is effectively the fastest and lowest memory retrieval of all 
		/// objects in a table within a single ObjectContext.
		/// </para>
		/// <para>
		/// Once this method has been called, there is typically no need to call it again 
		/// during the lifetime of the ObjectContext because all of the data is already loaded in
		/// the Context.  All subsequent Find methods will automatically apply their criteria to
		/// the ObjectList that has already been created.
		/// </para>
		/// </remarks>
		/// <returns>An EntityObjectList(Of PatientPersistentNoteHistory)</returns>
		public IEntityObjectList<PatientPersistentNoteHistory> FindAllObjects()
		{
			// Loads every row in the table; how the cache is used depends on the factory's
			// CachePolicy.
			return (IEntityObjectList<PatientPersistentNoteHistory>)base.FindAllObjects();
		}

		/// <summary>
		/// This method executes the stored procedure by the given name.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure (without owner or the leading sp_)</param>
		/// <param name="args">parameters to the stored procedure</param>
		/// <returns></returns>
		public IEntityObjectList<PatientPersistentNoteHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the base factory, and casts the result to the
			// typed list.
			return (IEntityObjectList<PatientPersistentNoteHistory>)Context.ReplaceEntityList(sSPName, args);
		}
		#endregion

		#region FindWithLimit Methods

		/// <summary>
		/// This method is a specialized retrieval method that is similar to Find (See example under Find), but is limited to the specified number of matches.
		/// </summary>
		/// <remarks>
		/// This method directly switches behind the scenes to our SQL Server specific TOP operator when FindWithLimit is executed.
		/// In all other regards, the usage of this method is identical to the example found in the Find method.
		/// </remarks>
		/// <param name="limit">Specifies the maximum number of records to retrieve</param>
		/// <param name="qualifierFormat">A format string for a qualifier</param>
		/// <param name="parameters">The string value for the qualifier expression</param>
		/// <returns>An EntityObjectList(Of PatientPersistentNoteHistory)</returns>
		public IEntityObjectList<PatientPersistentNoteHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit is applied when the database is queried, so rows past it are never loaded.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<PatientPersistentNoteHistory>)base.FindWithLimit(limit, q);
		}
		#endregion
	}
}
