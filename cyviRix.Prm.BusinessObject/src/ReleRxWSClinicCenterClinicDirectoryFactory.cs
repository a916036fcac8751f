/*
 * Typed factory for ReleRxWSClinicCenterClinicDirectory. Each lookup wraps its single Guid key in
 * a one-element array, or formats a Qualifier, and forwards the call to ObjectFactoryTable,
 * casting untyped results to the typed list.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	[ExcludeFromCodeCoverage]
	public class ReleRxWSClinicCenterClinicDirectoryFactory : ObjectFactoryTable<ReleRxWSClinicCenterClinicDirectory>
    {
		public ReleRxWSClinicCenterClinicDirectoryFactory(ObjectContext context) : base(context) {}
		public ReleRxWSClinicCenterClinicDirectory CreateObject(System.Guid pkvalue)
        {
			return base.CreateObject(new object[]{pkvalue});
		}
		/// <summary>
		/// Forwards to ReloadObject using the given key.
		/// </summary>
		public ReleRxWSClinicCenterClinicDirectory ReplaceObject(System.Guid arg0)
        {
			return base.ReloadObject(new object[]{arg0});
		}
		public ReleRxWSClinicCenterClinicDirectory FindObject(System.Guid arg0)
        {
			return base.FindObject(new object[]{arg0});
		}
		public new IEntityObjectList<ReleRxWSClinicCenterClinicDirectory> Find(Qualifier q)
        {
			return base.Find(q);
		}
		/// <summary>
		/// Builds the Qualifier from the format and its parameters, then finds matches the same way
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ReleRxWSClinicCenterClinicDirectory> Find(String qualifierFormat, params object[] parameters)
        {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<ReleRxWSClinicCenterClinicDirectory> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ReleRxWSClinicCenterClinicDirectory>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ReleRxWSClinicCenterClinicDirectory> FindAllObjects()
        {
			return (IEntityObjectList<ReleRxWSClinicCenterClinicDirectory>)base.FindAllObjects();
		}
		/// <summary>
		/// Goes through the Context instead of the factory base.
		/// </summary>
		public IEntityObjectList<ReleRxWSClinicCenterClinicDirectory> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ReleRxWSClinicCenterClinicDirectory>)Context.ReplaceEntityList(sSPName, args);;
		}

		/// <summary>
		/// Formats the Qualifier the same way as Find, then passes the row limit to FindWithLimit.
		/// </summary>
		public IEntityObjectList<ReleRxWSClinicCenterClinicDirectory> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
        {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ReleRxWSClinicCenterClinicDirectory>)base.FindWithLimit(limit, q);
		}
	}
}
