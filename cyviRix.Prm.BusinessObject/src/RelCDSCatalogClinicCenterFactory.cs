using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelCDSCatalogClinicCenterFactory : Neo.Framework.ObjectFactoryTable<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter>
    {
        public RelCDSCatalogClinicCenterFactory(ObjectContext context) : base(context){}

        /// <summary>
        /// The caller supplies the primary key; the constructor then fills Inactive and
        /// LastModifiedDate defaults.
        /// </summary>
        public cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] {pkvalue });            
		}
				
        /// <summary>
        /// Despite the name, this reloads the row for the given key from the store.
        /// </summary>
        public cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter ReplaceObject(System.Guid arg0)
        {
			return base.ReloadObject(new object[] {arg0 });            
        }

        public cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter FindObject(System.Guid arg0)
        {
			return base.FindObject(new object[] { arg0 });            
        }

        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

	    /// <summary>
	    /// The qualifier format and parameters are combined by Qualifier.Format before querying.
	    /// </summary>
	    public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter> Find(string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q  = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
		
	    /// <summary>
	    /// Runs the named stored procedure and casts its result to the typed list; the procedure
	    /// must return rows of this table.
	    /// </summary>
	    public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter> FetchEntityList(string sSPName, params object[] args) 
        {
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter>) base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// This method will return all objects persisted in this objects associated data store. 
        /// Use with caution, this may fill the cache with many objects. 
        /// To reduce memory footprint it is recommended that the ArBase::Unload method is called on all 
        /// objects when they are no longer needed, or the iterative find methods be used for large sets of objects.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter>) base.FindAllObjects();
        }

        /// <summary>
        /// This function will create new instances of each entity in the list and replace their corresponding 
        /// instances if they already existed.  This should only be used when of the previous instances of
        /// one or more entities in the list has been modified on the database and the entity needs to be updated.
        /// </summary>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the context rather than the factory base, replacing cached instances
            // with those the procedure returns.
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter>) base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// This function will return a collection of RelCDSCatalogClinicCenter objects using a limited SELECT statement with a 
        /// WHERE clause populated by the supplied qualifier.
        /// </summary>
        /// <param name="limit">The number of results this should return. 
        /// The database server will provide the most efficient limit statement for the database being queried.</param>
        public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // The limit is passed to the base query together with the formatted qualifier.
            return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.RelCDSCatalogClinicCenter>) base.FindWithLimit(limit, q);
        }
    }
}
