/*
 * Gives typed EmailTracking entry points over ObjectFactoryTable. Each method hides a base member
 * with new. The table's primary key is the single EmailTrackingUid column, so a single Guid key is
 * wrapped in an object array. Results are cast to the EmailTracking list type. Qualifier strings
 * are formatted with their parameters before the base search runs.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EmailTrackingFactory : ObjectFactoryTable<EmailTracking>
    {
		public EmailTrackingFactory(ObjectContext context) : base(context) {}
		
		public new EmailTracking CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}
		
		/// <summary>
		/// Despite the name, this reloads the object for the given key through ReloadObject.
		/// </summary>
		public new EmailTracking ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}

		public new EmailTracking FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		
		public new IEntityObjectList<EmailTracking> Find(Qualifier q)
		{
    		return base.Find(q);
		}

		public new IEntityObjectList<EmailTracking> Find(string qualifierFormat, params object[] parameters)
		{
    		Qualifier q = Qualifier.Format(qualifierFormat,parameters);
    		return base.Find(q);
		}
		
		/// <summary>
		/// Runs the stored procedure named by sSPName with args. The cast through object throws
		/// InvalidCastException if the base does not return an IEntityObjectList of EmailTracking.
		/// </summary>
		public new IEntityObjectList<EmailTracking> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<EmailTracking>)(object)base.FindStoredProcedure(sSPName,args);
		}
		
		public new IEntityObjectList<EmailTracking> FindAllObjects()
		{
			return (IEntityObjectList<EmailTracking>)(object)base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes to the context rather than the factory base, passing on the procedure name and
		/// arguments.
		/// </summary>
		public new IEntityObjectList<EmailTracking> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<EmailTracking>)(object)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The qualifier is built the same way as in Find, and limit is handed to the base
		/// FindWithLimit with it.
		/// </summary>
		public new IEntityObjectList<EmailTracking> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
    		Qualifier q = Qualifier.Format(qualifierFormat,parameters);
    		return (IEntityObjectList<EmailTracking>)(object)base.FindWithLimit(limit ,q);
		}
    }
}
