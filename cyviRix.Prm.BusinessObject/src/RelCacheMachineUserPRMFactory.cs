using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// A strongly typed ObjectFactoryTable class that handles all object queries that return RelCacheMachineUserPRM objects.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelCacheMachineUserPRMFactory : ObjectFactoryTable<RelCacheMachineUserPRM>
	{
		#region Constructors
        /// <summary>
        /// Initializes a new instance of RelCacheMachineUserPRMFactory class with the specified context.
        /// </summary>
        /// <param name="context">The ObjectContext used by this ObjectFactory.</param>
        public RelCacheMachineUserPRMFactory(ObjectContext context) : base(context) {}
		#endregion Constructors

      	/// <summary>
      	/// Creates a new RelCacheMachineUserPRM object with the specified primary key.
      	/// </summary>
      	/// <param name="pkvalue">The Guid primary key for the RelCacheMachineUserPRM object.</param>
      	/// <returns>The newly created RelCacheMachineUserPRM object.</returns>
		public  RelCacheMachineUserPRM CreateObject(Guid pkvalue)
		{
			// The key goes in as a one-element array to match the map's single key column.
			return base.CreateObject(new System.Object[] {pkvalue});
		}

      	/// <summary>
      	/// Causes a specific RelCacheMachineUserPRM object to be recreated from the database.
      	/// </summary>
      	/// <param name="arg0">A Guid value of the RelCacheMachineUserPRM object used to replace or reload the state of the object.</param>
      	/// <returns>A RelCacheMachineUserPRM object pointed by the passed Guid key.</returns>
		public RelCacheMachineUserPRM ReplaceObject(System.Guid arg0)
		{
            // This reloads from the database by key, so local changes to the object are lost.
            return base.ReloadObject(new System.Object[] {arg0});
		}

      	/// <summary>
      	/// Searches the DataSet for the row that matches a primary key and returns the associated RelCacheMachineUserPRM object.
      	/// </summary>
        /// <param name="arg0">A System.Guid value of the RelCacheMachineUserPRM object used to represent the primary key.</param>
      	/// <returns>A RelCacheMachineUserPRM object pointed by the primary key, or null if the object does not exist.</returns>
		public RelCacheMachineUserPRM FindObject(System.Guid arg0)
		{
			// Only the loaded DataSet is searched; a key not present gives null.
			return base.FindObject(new object[] { arg0 });
		}

      	/// <summary>
      	/// Returns a strongly typed collection of RelCacheMachineUserPRM objects using the specified qualifier.
      	/// </summary>
      	/// <param name="q">A Qualifier object used to filter the query.</param>
      	/// <returns>An IEntityObjectList collection of RelCacheMachineUserPRM objects that match the qualifier.</returns>
    	public IEntityObjectList<RelCacheMachineUserPRM> Find(Qualifier q)
		{
			// The qualifier is passed on unchanged.
			return base.Find(q);
		}
        /// <summary>
        /// Returns a strongly typed collection of RelCacheMachineUserPRM objects using the specified qualifier format string and values.
        /// </summary>
        /// <param name="qualifierFormat">Standard .NET format string for the query condition.</param>
        /// <param name="parameters">Object values used to populate the format string.</param>
        /// <returns>An IEntityObjectList collection of RelCacheMachineUserPRM objects that match the query.</returns>
		public IEntityObjectList<RelCacheMachineUserPRM> Find(string qualifierFormat, params object[] parameters)
		{
			// Values go through Qualifier.Format as parameters, not joined into the text as
			// strings.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
      	/// <summary>
      	/// Returns a strongly typed collection of RelCacheMachineUserPRM objects using the specified stored precedures and parameters.
      	/// </summary>
      	/// <param name="sSPName">Stored procedure name to be called.</param>
		/// <param name="args">A variable length parameter list.</param>
      	/// <returns>An IEntityObjectList collection of RelCacheMachineUserPRM objects that match the stored procedure and the parameters.</returns>
		public IEntityObjectList<RelCacheMachineUserPRM> FetchEntityList(string sSPName, params object[] args)
		{
			// The procedure must return rows with this table's columns for the typed cast to work.
			return (IEntityObjectList<RelCacheMachineUserPRM>) base.FindStoredProcedure(sSPName, args);
		}
		
      	/// <summary>
      	/// Returns a strongly typed collection of all the RelCacheMachineUserPRM objects
      	/// </summary>
      	/// <returns>An IEntityObjectList collection ofs all RelCacheMachineUserPRM objects.</returns>
		public IEntityObjectList<RelCacheMachineUserPRM> FindAllObjects()
		{
			// Every row of the table is loaded, so use this with care on large tables.
			return (IEntityObjectList<RelCacheMachineUserPRM>) base.FindAllObjects();
		}


        /// <summary>
        /// Causes a specific RelCacheMachineUserPRM object to be recreated from the database by calling a specify stored procedure.
        /// </summary>
        /// <param name="sSPName">Stored procedure name to be called.</param>
        /// <param name="args">A variable length parameter list.</param>
        /// <returns>A RelCacheMachineUserPRM object pointed by the stored procedure.</returns>
		public IEntityObjectList<RelCacheMachineUserPRM> ReplaceEntityList(string sSPName, params object[] args)
        {
			// The procedure result replaces the matching objects in the context.
			return (IEntityObjectList<RelCacheMachineUserPRM>) base.Context.ReplaceEntityList(sSPName, args);
        }
		
      	/// <summary>
      	/// Returns a strongly typed collection of RelCacheMachineUserPRM objects using the specified qualifier format string and values and limit the size of the list.
        /// </summary>
        /// <param name="limit">the max size of the list 0 for all</param>
        /// <param name="qualifierFormat">Standard .NET format string for the query condition.</param>
        /// <param name="parameters">Object values used to populate the format string.</param>
      	/// <returns>An IEntityObjectList collection of RelCacheMachineUserPRM objects that match the query.</returns>
		public IEntityObjectList<RelCacheMachineUserPRM> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// A limit of 0 returns every match.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelCacheMachineUserPRM>) base.FindWithLimit(limit, q);
		}
    }
}
