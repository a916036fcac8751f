using System;

using Framework = Neo.Framework;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// EZPAYCONNECTION_SETTINGS generated FactoryBase
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EZPAYCONNECTION_SETTINGSFactory : Neo.Framework.ObjectFactoryTable<EZPAYCONNECTION_SETTINGS>
	{
		public EZPAYCONNECTION_SETTINGSFactory(ObjectContext context) : base(context) { }

		/// <summary>
        /// Create a EZPAYCONNECTION_SETTINGS. If the EZPAYCONNECTION_SETTINGS already exists, throws an exception.
        /// </summary>
		public EZPAYCONNECTION_SETTINGS CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Replace the EZPAYCONNECTION_SETTINGS in the cache, re-reading from the database.
		/// </summary>
		public EZPAYCONNECTION_SETTINGS ReplaceObject(System.Guid arg0)
		{
			// This forces a reload from the database in place of the cached copy.
			return base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Find the EZPAYCONNECTION_SETTINGS for the primary key columns and values in the provide user defined entity object.
		/// Or, returns null if the EZPAYCONNECTION_SETTINGS does not exist.
		/// </summary>
		public EZPAYCONNECTION_SETTINGS FindObject(System.Guid arg0)
		{
			// Returns null when no row has this key.
			return base.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// Find rows based on the provided qualifier.
		/// </summary>
		public IEntityObjectList<EZPAYCONNECTION_SETTINGS> Find(Qualifier q)
		{
            return base.Find(q);
		}

		/// <summary>
		/// Executes a query against the database for EZPAYCONNECTION_SETTINGS rows matching the qualifier.
		/// </summary>
		public IEntityObjectList<EZPAYCONNECTION_SETTINGS> Find(string qualifierFormat, params object[] parameters)
		{
			// The parameters are passed to Qualifier.Format along with the format string.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Executes a Stored Procedure in the database for EZPAYCONNECTION_SETTINGS rows matching the args parms
		/// </summary>
		public IEntityObjectList<EZPAYCONNECTION_SETTINGS> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<EZPAYCONNECTION_SETTINGS>)base.FindStoredProcedure(sSPName,args);							
		}

		/// <summary>
		/// Finds all EZPAYCONNECTION_SETTINGS rows.
		/// </summary>
		public IEntityObjectList<EZPAYCONNECTION_SETTINGS> FindAllObjects()
		{
			return (IEntityObjectList<EZPAYCONNECTION_SETTINGS>)base.FindAllObjects();
		}

		/// <summary>
		/// Executes a Stored Procedure in the database for EZPAYCONNECTION_SETTINGS rows matching the args parms and replaces rows in the cache
		/// </summary>
		public IEntityObjectList<EZPAYCONNECTION_SETTINGS> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<EZPAYCONNECTION_SETTINGS>) base.Context.ReplaceEntityList(sSPName, args);
		}		
		
		/// <summary>
		/// Executes a query against the database for EZPAYCONNECTION_SETTINGS rows matching the qualifier, returning up to the provided limit.
		/// </summary>
		public IEntityObjectList<EZPAYCONNECTION_SETTINGS> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<EZPAYCONNECTION_SETTINGS>)base.FindWithLimit(limit, q);
		}
		
	}
}
