using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// A factory for the ListVaccine business object.
    /// <br />
    /// <br />Primary Keys are uniqueidentifier
    /// </summary>
    [ExcludeFromCodeCoverage]
    public  class ListVaccineFactory : ObjectFactoryTable<ListVaccine>
    {
        /// <summary>
        /// Constructor
        /// </summary>
		/// <param name="context">An object context</param>
		public ListVaccineFactory(ObjectContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Create the object with the given primary key of type Guid into the Cache.
        /// </summary>
        /// <returns>The created object.</returns>
        public new ListVaccine CreateObject(Guid pkvalue)
        {
            // The key is wrapped in a one-element array because the base factory takes composite
            // keys; this table has the single key column VaccineUid.
            return base.CreateObject(new object[] { pkvalue });
        }

        #region ReplaceObject
        /// <summary>
        /// Get the object with the given primary key.
        /// It forces a DB hit to reload the object into the cache.
        /// </summary>
        /// <param name="arg0">A key to a persisted object.</param>
        /// <returns>An object containing the primary key</returns>
        public ListVaccine ReplaceObject(Guid arg0 )
		{
            // Unlike FindObject, this goes to the database and replaces the cached copy, so
            // unsaved changes held on the cached object are overwritten.
            return base.ReloadObject(new object[] { arg0 });
		}
		#endregion

		#region FindObject
		/// <summary>
		/// Find an object in the cache with the given primary key.
        /// </summary>
        /// <returns>The object or null if not found</returns>
		public new ListVaccine FindObject(Guid arg0)
		{
			// This looks only in the cache, so a row that exists in the database but has not been
			// loaded yet comes back as null.
			return base.FindObject(arg0);
		}
		#endregion
		
		#region Find
        /// <summary>
        /// Get a List of ListVaccine objects that satisfy the qualifier.
        /// </summary>
		/// <param name="q">Search Qualifier</param>
        /// <returns>A list containing the objects that were found, or an empty set.</returns>
		public new IEntityObjectList<ListVaccine> Find(Qualifier q)
		{
			return (IEntityObjectList<ListVaccine>)base.Find(q);
		}

        /// <summary>
		/// Get a List of ListVaccine objects that satisfy the qualifier.
        /// </summary>
        /// <param name="qualifierFormat">Format String for the Qualifier with received parameters</param>
        /// Example: VaccineUid = '{0}'
        /// <param name="parameters">parameters to format the qualifier with</param>
        /// <returns>A list containing the objects that were found, or an empty set.</returns>
		public IEntityObjectList<ListVaccine> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string is expanded with the parameters before the search, for example
			// "VaccineUid = '{0}'" with one Guid gives a qualifier on that key.
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListVaccine>)base.Find(qualifier);
		}
		#endregion
		
		#region FetchEntityList
		/// <summary>
        /// Get a List of ListVaccine objects using the specified 
        /// stored proc and appropriate parameters.
        /// </summary>
        /// <returns>A list containing the objects that were found, or an empty set.</returns>
		public IEntityObjectList<ListVaccine> FetchEntityList(string sSPName,params object[] args)
        {
			// Results come from the named stored procedure, so its result set must carry the
			// ListVaccine columns for the objects to be built.
			return (IEntityObjectList<ListVaccine>)base.FindStoredProcedure(sSPName, args);
        }
		#endregion

		#region FindAllObjects
		/// <summary>
        /// Get a List of all ListVaccine objects.
		/// This call is equivalent to Find(null)
        /// </summary>
        /// <returns>A list containing the objects that were found, or an empty set.</returns>
		public IEntityObjectList<ListVaccine> FindAllObjects()
		{
			// With no qualifier every row of the table is loaded into the cache, which grows with
			// the table size.
			return (IEntityObjectList<ListVaccine>)base.FindAllObjects();
		}
		#endregion

        #region ReplaceEntityList
        /// <summary>
        /// Calls the given Stored Procedure, passing ourselves as the first parameter, expecting back a list of entity objects.
        /// This list then replaces any matching for the cache.
        /// </summary>
        /// <returns></returns>
        public IEntityObjectList<ListVaccine> ReplaceEntityList(string sSPName, params object[] args)
        {
            // The call goes through the shared context rather than this factory, and matching
            // cached objects are replaced by the returned rows.
            return (IEntityObjectList<ListVaccine>)base.Context.ReplaceEntityList(sSPName, args);
        }
        #endregion

        #region FindWithLimit
        /// <summary>
        /// Find With Limit
        /// </summary>
        /// <param name="limit">The maximum number of items to find.</param>
        /// <param name="qualifierFormat">Format String for the Qualifier</param>
        /// <param name="parameters">parameters to format the qualifier with</param>
        /// <returns>A list containing the objects that were found, or an empty set.</returns>
        public IEntityObjectList<ListVaccine> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The limit caps the number of rows returned; which rows are kept depends on the order
            // the query yields.
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListVaccine>)base.FindWithLimit(limit, qualifier);
        }
        #endregion
    }
}
