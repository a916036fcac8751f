/*
 * Gives typed lookups of AR_ViewRenderingProviderAggregate objects through an ObjectContext. Each
 * method forwards to the ObjectFactoryView base or to the context and returns that result
 * unchanged.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
 
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_ViewRenderingProviderAggregateFactory : ObjectFactoryView<AR_ViewRenderingProviderAggregate>
	{
  
		public AR_ViewRenderingProviderAggregateFactory(ObjectContext context) : base(context)
		{
		}
		
		public AR_ViewRenderingProviderAggregate ReplaceObject(System.Guid arg0)
		{
	  
			return ReloadObject(arg0)
				;
		}
		
		public AR_ViewRenderingProviderAggregate FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0
				);
		}

		public IEntityObjectList<AR_ViewRenderingProviderAggregate> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs it through the
		/// Find(Qualifier) overload, so both overloads end in the same base query.
		/// </summary>
		public IEntityObjectList<AR_ViewRenderingProviderAggregate> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		public IEntityObjectList<AR_ViewRenderingProviderAggregate> FetchEntityList(string sSPName, params object[] args)
		{
			return FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<AR_ViewRenderingProviderAggregate> FindAllObjects()
		{
			return base.FindAllObjects();
		}
		
		public IEntityObjectList<AR_ViewRenderingProviderAggregate> ReplaceEntityList(string sSPName, params object[] args)
		{
			// The context returns an untyped list, and the explicit cast throws
			// InvalidCastException if that list does not implement the typed interface for this
			// entity.
			return (IEntityObjectList<AR_ViewRenderingProviderAggregate>)Context.ReplaceEntityList(sSPName, args);
		}

	}
}
#pragma warning restore 1591
