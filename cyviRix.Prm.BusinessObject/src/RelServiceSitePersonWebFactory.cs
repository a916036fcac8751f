/*
 * Typed factory for RelServiceSitePersonWeb objects that forwards each call to the generic
 * ObjectFactoryTable base or to the context, casting the results to typed lists. Qualifier strings
 * are built with Qualifier.Format before searching.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using System.Data.SqlClient;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelServiceSitePersonWebFactory : ObjectFactoryTable<RelServiceSitePersonWeb>
	{
		#region Constructors

		public RelServiceSitePersonWebFactory(ObjectContext context) : base(context) { }

		#endregion

		#region CRUD Operations

		/// <summary>
		/// The key is wrapped in a one-element array because the map declares a single primary-key
		/// column.
		/// </summary>
		public RelServiceSitePersonWeb CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		public RelServiceSitePersonWeb ReplaceObject(System.Guid arg0)
		{
			// Replacing is done by reloading the object with this key.
			return ReloadObject(arg0);
		}

		public RelServiceSitePersonWeb FindObject(System.Guid arg0)
		{
			// The cast to object makes overload resolution pick the base object-key overload
			// rather than calling this method again.
			return FindObject((object)arg0);
		}

		#endregion

		#region Find object(s) by qualifier operations

		public IEntityObjectList<RelServiceSitePersonWeb> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<RelServiceSitePersonWeb> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		#endregion

		#region Stored Procedure operations

		public IEntityObjectList<RelServiceSitePersonWeb> FetchEntityList(string sSPName, params object[] args)
		{
			 // The stored procedure runs through the factory; ReplaceEntityList below runs it
			 // through the context instead.
			 return (IEntityObjectList<RelServiceSitePersonWeb>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelServiceSitePersonWeb> FindAllObjects()
		{
			return (IEntityObjectList<RelServiceSitePersonWeb>)base.FindAllObjects();
		}

		public IEntityObjectList<RelServiceSitePersonWeb> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelServiceSitePersonWeb>)base.Context.ReplaceEntityList(sSPName, args);
		}

		#endregion

		#region Quick Find operations
		public IEntityObjectList<RelServiceSitePersonWeb> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// At most limit objects are requested for the formatted qualifier.
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelServiceSitePersonWeb>)base.FindWithLimit(limit, q);
		}

		#endregion
	}

}
