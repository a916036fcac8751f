/*
 * Gives typed access to ListClaimReportStatus objects. Each method wraps the single Guid key in an
 * object array, or forwards a qualifier, stored-procedure name or limit, to the generic base and
 * casts the result to the typed list.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListClaimReportStatusFactory : ObjectFactoryTable<ListClaimReportStatus>
	{
		public ListClaimReportStatusFactory(ObjectContext context) : base(context)
		{
		}

		public ListClaimReportStatus CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Goes through ReloadObject for the given key rather than creating a new object.
		/// </summary>
		public ListClaimReportStatus ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public ListClaimReportStatus FindObject(System.Guid arg0)	
		{ 
			return base.FindObject(new object[] { arg0 }); 
		}
		
		public IEntityObjectList<ListClaimReportStatus> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format combines the format string and its parameters before the search;
		/// FindWithLimit builds its qualifier the same way.
		/// </summary>
		public IEntityObjectList<ListClaimReportStatus> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ListClaimReportStatus> FetchEntityList(String sSPName, params object[] args)
		{
			return (IEntityObjectList<ListClaimReportStatus>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListClaimReportStatus> FindAllObjects()
		{
			return (IEntityObjectList<ListClaimReportStatus>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Unlike FetchEntityList, this goes through the context rather than the factory base. The
		/// cast throws if the returned list holds another entity type.
		/// </summary>
		public IEntityObjectList<ListClaimReportStatus> ReplaceEntityList(String sSPName, params object[] args)
		{
			return (IEntityObjectList<ListClaimReportStatus>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<ListClaimReportStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListClaimReportStatus>)base.FindWithLimit(limit, q);
		}
	}
}
