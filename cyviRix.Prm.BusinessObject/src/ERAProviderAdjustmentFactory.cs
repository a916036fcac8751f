using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Generated class that provides methods for creation, fetching, editing, etc. of ERAProviderAdjustment objects.
	/// <br></br>
	/// Use the factory to create, fetch, search, save, and delete ERAProviderAdjustment objects.  
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ERAProviderAdjustmentFactory : Neo.Framework.ObjectFactoryTable<ERAProviderAdjustment>
	{
		/// <summary>
		/// Genenerated implementation provides an instance of this factory for the requested ObjectContext.
		/// </summary>
		public ERAProviderAdjustmentFactory(ObjectContext context) : base(context) { }

        #region New Custom Factory Methods

        /// <summary>
        /// Create an ERAProviderAdjustment instance for new objects.
        /// </summary>
        /// <param name="pkvalue"></param>
        /// <returns></returns>
        public ERAProviderAdjustment CreateObject(Guid pkvalue)
        {
            // Delegates to the base factory with the caller's key, so the new object takes that
            // Guid rather than one from the map's NewGuidPkInitializer.
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Create and refresh an instance of ERAProviderAdjustment for the provided primary key value.
        /// </summary>
        /// <param name="arg0"></param>
        /// <returns></returns>
        public ERAProviderAdjustment ReplaceObject(Guid arg0)
        {
            // Uses ReloadObject, so any copy of this key already in the context is refreshed from
            // the database instead of being kept as it stands.
            return base.ReloadObject(arg0);
        }

        /// <summary>
        /// Find a specific object from the database by primary key.  Null is returned if object does not exist.
        /// </summary>
        /// <param name="arg0"></param>
        /// <returns></returns>
        public ERAProviderAdjustment FindObject(Guid arg0)
        {
            // Returns null when no row has this key, so callers must check the result before using
            // it.
            return base.FindObject(arg0);
        }

        /// <summary>
        /// Perform a query with the provided qualifier.
        /// </summary>
        public IEntityObjectList<ERAProviderAdjustment> Find(Qualifier q)
        {
            // The qualifier is passed through unchanged; the query covers the whole table, not one
            // transaction set.
            return base.Find(q);
        }

        /// <summary>
        /// Perform a query using the provided the SQL WHERE statement, such as Find("SOME_COLUMN > 5 AND ANOTHER_COL = {0}", "abc").
        /// </summary>
        public IEntityObjectList<ERAProviderAdjustment> Find(string qualifierFormat, params object[] parameters)
        {
            // Values in parameters fill the {0}, {1} placeholders of the format, so keep them as
            // parameters instead of joining them into the string.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        #endregion

        #region EntityBrokerImpl

        /// <summary>
        /// Load a list of ERAProviderAdjustment using a stored procedure.
        /// <br></br>
        /// This method is generated via the template to make running code generated stored procedures easier.
        /// A manually written stored procedure can be executed using the context's LoadList method.
        /// </summary>
        /// <param name="sSPName"></param>
        /// <param name="args"></param>
        /// <returns></returns>
		public IEntityObjectList<ERAProviderAdjustment> FetchEntityList(string sSPName, params object[] args)
        {
            // The result is cast to the typed list, so the procedure must return rows shaped like
            // ERAProviderAdjustment or the cast fails.
            return (IEntityObjectList<ERAProviderAdjustment>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns all results for ERAProviderAdjustment.  Not recommended for large tables!
        /// </summary>
        /// <returns></returns>
        public Neo.Core.IEntityObjectList<ERAProviderAdjustment> FindAllObjects()
        {
            // Loads every row of the table into the context in one call.
            return (Neo.Core.IEntityObjectList<ERAProviderAdjustment>) base.FindAllObjects();
        }

		/// <summary>
		/// Returns a list of ERAProviderAdjustment based on the provided stored procedure name (sSPName) and an optional list of arguments to that stored procedure.
		/// <br></br>
		/// This is useful for certain complex sql queries which return a single ERAProviderAdjustment object per row.
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns></returns>
		public IEntityObjectList<ERAProviderAdjustment> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Runs through the context, not the factory, and each row must map to exactly one
			// ERAProviderAdjustment for the cast to hold.
			return (IEntityObjectList<ERAProviderAdjustment>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Perform a query with the specified limitation on the number of results.  Best used when paged queries are necessary.  Sorting is allowed in the brokerQual.
		/// </summary>
		public IEntityObjectList<ERAProviderAdjustment> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Same placeholder rules as Find; sorting goes in the qualifier string because no
			// separate sort argument exists.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps how many rows come back, so a page ends at that count even when more
			// rows match.
			return (IEntityObjectList<ERAProviderAdjustment>)base.FindWithLimit(limit, q);
		}
        #endregion
	}
}
