/*
 * Typed front end over ObjectFactoryTable for EZPAYSETTLEMENT_DETAILS rows keyed by a Guid. Each
 * method forwards to the base factory, or to its Context, and casts or narrows the result to the
 * typed entity or list. The string-based finders first turn a format string and its arguments into
 * a Qualifier with Qualifier.Format and then search with it. ReplaceObject delegates to the base
 * ReloadObject, and ReplaceEntityList goes to the context rather than to the factory base.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class EZPAYSETTLEMENT_DETAILSFactory : ObjectFactoryTable<EZPAYSETTLEMENT_DETAILS>
	{
		/// <summary>
		/// The ObjectContext is handed straight to the base factory, which the other methods then
		/// use through base and base.Context.
		/// </summary>
		public EZPAYSETTLEMENT_DETAILSFactory(ObjectContext tc):base(tc)
		{
		}

		/// <summary>
		/// Hides the base CreateObject so callers get the typed entity; the caller supplies the
		/// Guid key.
		/// </summary>
		public new EZPAYSETTLEMENT_DETAILS CreateObject(System.Guid pkvalue)
		{
			return (EZPAYSETTLEMENT_DETAILS) base.CreateObject(pkvalue);
		}
		/// <summary>
		/// Despite its name, this calls base.ReloadObject with the given key and returns its typed
		/// result.
		/// </summary>
		public EZPAYSETTLEMENT_DETAILS ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}
		public new EZPAYSETTLEMENT_DETAILS FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		public new IEntityObjectList<EZPAYSETTLEMENT_DETAILS> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// The arguments are bound into the format string by Qualifier.Format before the query
		/// runs, so their count and order must match the placeholders.
		/// </summary>
		public new IEntityObjectList<EZPAYSETTLEMENT_DETAILS> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure, passing the arguments
		/// through in their given order.
		/// </summary>
		public IEntityObjectList<EZPAYSETTLEMENT_DETAILS> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<EZPAYSETTLEMENT_DETAILS>)base.FindStoredProcedure(sSPName,args);
		}
		
		public new IEntityObjectList<EZPAYSETTLEMENT_DETAILS> FindAllObjects()
		{
			return (IEntityObjectList<EZPAYSETTLEMENT_DETAILS>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Unlike the other methods this goes through base.Context, not the factory base.
		/// </summary>
		public IEntityObjectList<EZPAYSETTLEMENT_DETAILS> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<EZPAYSETTLEMENT_DETAILS>)base.Context.ReplaceEntityList(sSPName,args);
		}

		/// <summary>
		/// The limit value goes to the base unchanged, after the qualifier is built the same way as
		/// in Find.
		/// </summary>
		public new IEntityObjectList<EZPAYSETTLEMENT_DETAILS> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return (IEntityObjectList<EZPAYSETTLEMENT_DETAILS>)base.FindWithLimit(limit, q);
		}
	}
}
