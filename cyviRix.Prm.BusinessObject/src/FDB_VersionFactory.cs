/*
 * Gives typed access to FDB_Version objects through ObjectFactoryTable. The Guid overloads wrap
 * the single key in an object array, format-string overloads build a Qualifier, and base results
 * are cast to typed lists.
 */
using System;
using System.Data.SqlClient;
using System.Data.OleDb;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	public class FDB_VersionFactory : ObjectFactoryTable<FDB_Version>
	{
		public FDB_VersionFactory(ObjectContext context) : base(context) { }
		
		
		public FDB_Version CreateObject(Guid pkvalue)
		{
			return CreateObject(new object[] {pkvalue});
		}
		
		
		/// <summary>
		/// Calls the base ReloadObject with the key, not FindObject.
		/// </summary>
		public FDB_Version ReplaceObject(Guid arg0)
		{
			return ReloadObject(new object[] { arg0 });
		}
		
		public FDB_Version FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}
		
		public new IEntityObjectList<FDB_Version> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		public new IEntityObjectList<FDB_Version> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the result to a
		/// typed list.
		/// </summary>
		public IEntityObjectList<FDB_Version> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<FDB_Version>) base.FindStoredProcedure(sSPName, args);
		}
		
		
		public new IEntityObjectList<FDB_Version> FindAllObjects()
		{
			return (IEntityObjectList<FDB_Version>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through the object context rather than the factory base.
		/// </summary>
		public IEntityObjectList<FDB_Version> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<FDB_Version>) Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// The qualifier is built first and then passed with the limit.
		/// </summary>
		public new IEntityObjectList<FDB_Version> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<FDB_Version>) FindWithLimit(limit, q);
		}		
	}
}
