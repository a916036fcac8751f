using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides Creation and Loading for fileTransferEvents- use
	/// fileTransferEvents.Factory to get at instance
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class fileTransferEventsFactory : ObjectFactoryTable<fileTransferEvents>
    {
		public fileTransferEventsFactory(ObjectContext context) : base(context)
		{
		}

		public fileTransferEvents CreateObject(System.Guid pkvalue)
		{
            // The caller supplies the primary key, so the constructor's NewGuid default is skipped
            // for this key.
            return base.CreateObject(new object[]{pkvalue});
		}	
		public fileTransferEvents ReplaceObject(System.Guid arg0)
		{
			// This reloads the row by key, replacing the cached copy.
			return base.ReloadObject(new object[]{arg0});
		}		
		/// <summary>
        /// Searches the cache based on the primary key field(s) and returns the object if found, otherwise null.
        /// </summary>
        public fileTransferEvents FindObject(System.Guid arg0)
        {
            return base.FindObject(new object[] {arg0});
        }
        public IEntityObjectList<fileTransferEvents> Find(Qualifier q)
        {		
            return base.Find(q);
        }
		
		public IEntityObjectList<fileTransferEvents> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are combined by Qualifier.Format.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
        
        /// <summary>
        /// Returns a collection of fileTransferEvents objects based on a stored procedure that returns the all columns of the table.
        /// </summary>
        /// <param name="sSPName">The stored procedure name.</param>
        /// <param name="args">The arguments to pass to the stored procedure</param>
        public IEntityObjectList<fileTransferEvents> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure must return every column of the table for rows to map.
            return (IEntityObjectList<fileTransferEvents>)base.FindStoredProcedure(sSPName, args);
        }
        
		/// <summary>
		/// Returns a collection of all fileTransferEventss.
		/// </summary>
		public IEntityObjectList<fileTransferEvents> FindAllObjects()
		{
			return (IEntityObjectList<fileTransferEvents>)base.FindAllObjects();
		}
        
        /// <summary>
        /// 'Loads' from the database a collection of fileTransferEvents objects,
        /// marking them for replacement in the object cache.
        /// </summary>
        /// <param name="sSPName">name of the stored procedure to use to load this object</param>
        /// <param name="args">arguments to pass this stored procedure</param>
        /// <returns></returns>
        public IEntityObjectList<fileTransferEvents> ReplaceEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<fileTransferEvents>)Context.ReplaceEntityList(sSPName, args);
        }

		/// <summary>
        /// Returns no more than 'limit' fileTransferEvents objects, that satisfy the qualifier.
        /// </summary>
		public IEntityObjectList<fileTransferEvents> FindWithLimit (int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // At most limit objects are returned.
            return (IEntityObjectList<fileTransferEvents>)base.FindWithLimit(limit, q);
        }
    }
} // end namespace cyviRix.Prm.BusinessObject
