/*
 * Gives typed access to ReleRxWSPharmacyClearinghouseLogin rows through a Neo object context:
 * creating one by key, reloading or finding one, and querying lists by qualifier, stored procedure
 * or row limit. Each method forwards to the ObjectFactoryTable base or to the context and casts
 * the untyped result back to the login type or its typed list, so callers never cast. The single
 * Guid key matches the one primary-key column declared in the companion map.
 */
#pragma warning disable


namespace cyviRix.Prm.BusinessObject
{
	using System;
	using Neo.Core.Util;
	using Neo.Core;
	using Neo.Framework;
	using System.Xml.Serialization;
	using System.Data.Common;
	using System.Diagnostics.CodeAnalysis;


	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification="Generated code.")]
	[ExcludeFromCodeCoverage]
	public class ReleRxWSPharmacyClearinghouseLoginFactory : Neo.Framework.ObjectFactoryTable<ReleRxWSPharmacyClearinghouseLogin>
	{
		/// <summary>
		/// Every lookup and creation below runs against the context passed here.
		/// </summary>
		public ReleRxWSPharmacyClearinghouseLoginFactory(Neo.Core.ObjectContext context)
		 : base(context){}

		public ReleRxWSPharmacyClearinghouseLogin CreateObject(System.Guid pkvalue)
		{
			// The base takes keys as an object array so it can handle composite keys; this table's
			// key is one Guid, so the array has exactly one element.
			return (ReleRxWSPharmacyClearinghouseLogin)base.CreateObject(new object[]{pkvalue});
		}

		public ReleRxWSPharmacyClearinghouseLogin ReplaceObject(System.Guid arg0)
		{
			// ReplaceObject goes through the base ReloadObject and passes the Guid as is, not
			// wrapped in an array as CreateObject and FindObject do.
			return (ReleRxWSPharmacyClearinghouseLogin)ReloadObject(arg0);
		}

		public ReleRxWSPharmacyClearinghouseLogin FindObject(System.Guid arg0)
		{
			return (ReleRxWSPharmacyClearinghouseLogin)base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin> Find(Neo.Core.Qualifier q)
		{
			return (IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin>)base.Find(q);
		}

		public IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters become a Qualifier first; FindWithLimit below
			// builds its qualifier the same way.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin>)base.Find(q);
		}

		public IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure name and arguments go to the factory's FindStoredProcedure, and
			// the result is cast to the typed login list.
			return (IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin>)this.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin> FindAllObjects()
		{
			return (IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin>)base.FindAllObjects();
		}

		public IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this call goes through the context rather than the factory.
			return (IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin>)this.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// The row limit is passed to the base together with the built qualifier.
			return (IEntityObjectList<ReleRxWSPharmacyClearinghouseLogin>)base.FindWithLimit(limit, q);
		}
	}

}
#pragma warning restore
