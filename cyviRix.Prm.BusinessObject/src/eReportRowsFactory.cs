/*
 * Gives typed access to eReportRows entities for one object context by delegating to the base
 * factory table. Each single-Guid method wraps the key in a one-element object array before
 * calling the base. Each list method returns the base result cast to
 * IEntityObjectList<eReportRows>.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{	
	[ExcludeFromCodeCoverage]
	public class eReportRowsFactory : ObjectFactoryTable<eReportRows>
	{
		public eReportRowsFactory(ObjectContext context) : base(context)
		{
		}
		
		/// <summary>
		/// The key array passed on holds exactly one element, the given Guid.
		/// </summary>
		public eReportRows CreateObject(Guid pkvalue)
		{
			return CreateObject(new object[]{pkvalue });
		}
		
		public eReportRows ReplaceObject(Guid arg0)
		{
			// Uses the same one-element key array as CreateObject but goes to ReloadObject.
			return ReloadObject(new object[]{arg0 });			
		}

		public eReportRows FindObject(Guid arg0)
		{
			return FindObject(new Object[]{arg0});
		}
		
		public new IEntityObjectList<eReportRows> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds the qualifier from the format string and its parameters, then searches exactly as
		/// Find(Qualifier) does.
		/// </summary>
		public IEntityObjectList<eReportRows> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<eReportRows> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<eReportRows>)FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<eReportRows> FindAllObjects()
		{
			return (IEntityObjectList<eReportRows>)base.FindAllObjects();
		}
		
		public IEntityObjectList<eReportRows> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike FetchEntityList, this goes through the context rather than the factory. The
			// explicit cast throws at run time if the result is not a list of this entity type.
			return (IEntityObjectList<eReportRows>)Context.ReplaceEntityList(sSPName, args);
		}
		
		public IEntityObjectList<eReportRows> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<eReportRows>)base.FindWithLimit(limit, q);
		}
	}
}
