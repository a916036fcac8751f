using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region class RelDiagnosisDpnFactory

	/// <summary>
	/// This is a generated class used for creating new objects for RelDiagnosisDpn
	/// </summary>
	[ExcludeFromCodeCoverage] // remove this if you want code coverage
	public class RelDiagnosisDpnFactory : ObjectFactoryTable<RelDiagnosisDpn>
	{
		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="context"></param>
		public RelDiagnosisDpnFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// get an instance of an object by primary key values.  This calls the underlying creation method.
		/// </summary>
		/// <param name="pkvalue"></param>
		/// <returns></returns>
		public RelDiagnosisDpn CreateObject(System.Guid pkvalue)
		{
			// The single Guid is the RelDiagnosisDpnUid primary key, the map's only key column.
			return base.CreateObject(pkvalue) as RelDiagnosisDpn;
		}

		/// <summary>
		/// Replaces an object by primary key values.  This calls the underlying reload method.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns></returns>
		public RelDiagnosisDpn ReplaceObject(System.Guid arg0)
		{
			// Reloads the object by key through the base class, replacing the cached copy.
			return base.ReloadObject(arg0) as RelDiagnosisDpn;
		}

		/// <summary>
		/// Finds an object by primary key values.  This calls the underlying find method.
		/// If the primary key is found in the local cache, then the object in cache is returned.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns></returns>
		public RelDiagnosisDpn FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0) as RelDiagnosisDpn;
		}

		/// <summary>
		/// finds a list of objects using the supplied qualifier.
		/// </summary>
		/// <param name="q"></param>
		/// <returns></returns>
		public new IEntityObjectList<RelDiagnosisDpn> Find(Qualifier q)
		{
			return base.Find(q);
		}
	
		/// <summary>
		/// Finds a list of records using the supplied qualifier format and parameters.
		/// </summary>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public IEntityObjectList<RelDiagnosisDpn> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier text is formatted with the parameters, then handed to the typed Find
			// overload.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
	
		/// <summary>
		/// executes a stored proc using the name and arguments to return a list of objects
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns></returns>
		public IEntityObjectList<RelDiagnosisDpn> FetchEntityList(string sSPName, params object[] args)
		{
			// Results from the stored procedure are cast to the typed list, so the procedure must
			// return rows of this table.
			return (IEntityObjectList<RelDiagnosisDpn>)base.FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// finds all objects of this type non-pagably
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<RelDiagnosisDpn> FindAllObjects()
		{
			IEntityObjectList<RelDiagnosisDpn> list = ObjectContext.EntityMapFactory.CreateEntityList<RelDiagnosisDpn>();
			// A null sort argument asks for the base default order, and the whole table is loaded
			// in one pass.
			list.AddRange(base.Find(base.GetSortedQualifier(null)));
			return list;
		}	
	
		/// <summary>
		/// executes a stored proc using the name and arguments to return a list of objects
		/// </summary>
		/// <param name="sSPName"></param>
		/// <param name="args"></param>
		/// <returns></returns>
		public IEntityObjectList<RelDiagnosisDpn> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelDiagnosisDpn>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Finds a list of records using the supplied qualifier format and parameters, with a limit
		/// on the maximum number of returned records.
		/// </summary>
		/// <param name="limit"></param>
		/// <param name="qualifierFormat"></param>
		/// <param name="parameters"></param>
		/// <returns></returns>
		public IEntityObjectList<RelDiagnosisDpn> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// Caps the number of records returned at the given limit.
			return (IEntityObjectList<RelDiagnosisDpn>)base.FindWithLimit(limit, q);
		}
	}

	#endregion
}
