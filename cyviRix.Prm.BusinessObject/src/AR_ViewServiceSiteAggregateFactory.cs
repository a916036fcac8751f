/*
 * Gives typed lookups of AR_ViewServiceSiteAggregate objects by Guid key, qualifier, stored
 * procedure name or all rows. Each lookup forwards to the ObjectFactoryView base or to its
 * context.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
 
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_ViewServiceSiteAggregateFactory : ObjectFactoryView<AR_ViewServiceSiteAggregate>
	{
  
		public AR_ViewServiceSiteAggregateFactory(ObjectContext context) : base(context)
		{
		}
		
		public AR_ViewServiceSiteAggregate ReplaceObject(System.Guid arg0)
		{
	  
			// Delegates to the base ReloadObject with the same key.
			return ReloadObject(arg0)
				;
		}
		
		public AR_ViewServiceSiteAggregate FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0
				);
		}

		public IEntityObjectList<AR_ViewServiceSiteAggregate> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<AR_ViewServiceSiteAggregate> Find(string qualifierFormat, params object[] parameters)
		{
			// Formats the qualifier text with its parameters, then reuses the Find(Qualifier)
			// overload.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		public IEntityObjectList<AR_ViewServiceSiteAggregate> FetchEntityList(string sSPName, params object[] args)
		{
			return FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<AR_ViewServiceSiteAggregate> FindAllObjects()
		{
			return base.FindAllObjects();
		}
		
		public IEntityObjectList<AR_ViewServiceSiteAggregate> ReplaceEntityList(string sSPName, params object[] args)
		{
			// The explicit cast throws InvalidCastException if the context's list does not
			// implement the typed interface.
			return (IEntityObjectList<AR_ViewServiceSiteAggregate>)Context.ReplaceEntityList(sSPName, args);
		}

	}
}
#pragma warning restore 1591
