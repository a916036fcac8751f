using System;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Factory used to find FDB_Route Entities. FDB_Route represents a view or table that used to cannot be inserted or updated using the EntityObject.
    ///  The cyviRix.Prm.BusinessObject.FDB_RouteView class should be used with the cyviRix.Prm.BusinessObject.FDB_RouteFactory class. 
    /// This table is used to Route information from GeneriSource 2003
    /// This factory supports View objects.    
    /// Do not modify this class directly, all changes will be overwritten with the next compile.
    /// Override the derived class instead!
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FDB_RouteFactory : ObjectFactoryView<FDB_Route> 
    {	
        
        /// <summary>
        /// The factory is a view factory because the map marks FDB_Route as a view, so it is used
        /// to read rows, not to insert or update them.
        /// </summary>
        public FDB_RouteFactory(ObjectContext context) : base(context)
        {
		}
		
		/// <summary>
		/// Replace version of findbykey. New datarow contains only the specified objects properties. 
		/// Not validated against what should be loaded, 
		/// so you are responsible for including enough properties to satisfy process.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>An instance of FDB_Route</returns>				
        public FDB_Route ReplaceObject(Guid arg0)
        {
		    // Reloads by key into a new row that holds only the properties that were fetched,
		    // replacing any cached copy; nothing checks that enough columns were loaded.
		    return (FDB_Route)ReloadObject(new object[]{ arg0 });
		}
        
        /// <summary>
        /// Finder using primary key(s) to retrieve unique instance.
        /// </summary>
        /// <param name="arg0"></param>
        /// <returns>An instance of FDB_Route</returns>				
        public FDB_Route FindObject(Guid arg0)
        {
            // Wraps the single Guid key in an array because the base finder takes one value per
            // primary key column.
            return (FDB_Route)FindObject(new object[]{arg0});
        }
        
        /// <summary>
        /// Returns a List containing entities that match the passed Qualifier.        
        /// </summary>
        /// <returns>An IEntityObjectList containing FDB_Route Objects</returns>
        public IEntityObjectList<FDB_Route> Find(Qualifier q)
        {
            return (IEntityObjectList<FDB_Route>)base.Find(q);
        }
       
		/// <summary>
        /// Returns a List containing Entities that match the passed Qualifier and Parameters.
		/// Accepts a parameterized qualifier string that must be formated as such: "(key = {0} and key2 = {1}) or key3 = {2}".
		/// Please note that array should not be zero based
        /// </summary>
        /// <param name="qualifierFormat">Formatted qualifier string.</param>
        /// <param name="parameters">Array of filter values.</param>
        /// <returns>An IEntityObjectList containing FDB_Route objects</returns>
        public IEntityObjectList<FDB_Route> Find(string qualifierFormat, params Object[] parameters)
        {
            // Parameters are placed into numbered slots such as {0} and {1} by Qualifier.Format,
            // not joined as raw text.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<FDB_Route>)base.Find(q);
        }
        
        /// <summary>
        /// Returns a List containing FDB_Route objects that match the passed Stored Procedure name and arguments.
        /// </summary>
        /// <param name="sSPName"> Fetch objects using a stored procedure with the given name</param>
        /// <param name="args"> arguments used in procedure</param>
        /// <returns>IEntityObjectList</returns>
        public IEntityObjectList<FDB_Route> FetchEntityList(string sSPName, params Object[] args)
        {
            // Rows come from the named stored procedure; its result columns have to match the
            // columns of this map.
            return (IEntityObjectList<FDB_Route>)base.FindStoredProcedure(sSPName, args);
        }
        
        /// <summary>
        /// Returns a List containing all  FDB_Route entities.
        /// </summary>
        /// <returns>An IEntityObjectList containing all FDB_Route entities</returns>
        public IEntityObjectList<FDB_Route> FindAllObjects()
        {
            // This cast is to the concrete EntityObjectList, not the interface, so the base result
            // has to be exactly that type.
            return (EntityObjectList<FDB_Route>)base.FindAllObjects();
        }

        /// <summary>
        /// Always new up a list ignoring the cache, but always replace the items in the data set with values from that match the passed sSPName statement
        /// No caching is ever performed on this one with its uses a stored procedure.
        /// </summary>
        /// <param name="sSPName"> Fetch objects using a stored procedure with the given name</param>
        /// <param name="args"> arguments used in procedure</param>
        /// <returns></returns>
        public IEntityObjectList<FDB_Route> ReplaceEntityList(string sSPName, params Object[] args)
        {			
            // Goes straight to the context, so the cache is skipped and rows already held are
            // overwritten by the procedure's results.
            return (IEntityObjectList<FDB_Route>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}    
