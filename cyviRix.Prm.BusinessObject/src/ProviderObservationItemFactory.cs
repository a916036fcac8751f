/*
 * Typed front end to the base table factory for ProviderObservationItem entities in one
 * ObjectContext. Single-key methods wrap the Guid key in a one-element array, matching the
 * one-column key, and list methods cast the base result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject
{	
	using System;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ProviderObservationItemFactory : ObjectFactoryTable<ProviderObservationItem>
	{
		public ProviderObservationItemFactory(ObjectContext context) : base(context)
		{
		}

		public ProviderObservationItem CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new Object[]{ pkvalue });
		}
		/// <summary>
		/// Goes through base.ReloadObject with the same one-element key array that CreateObject and
		/// FindObject use.
		/// </summary>
		public ProviderObservationItem ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new Object[]{arg0});
		}
		public ProviderObservationItem FindObject(System.Guid arg0)
		{
			return (ProviderObservationItem)base.FindObject(new object[]{arg0});
		}

		public IEntityObjectList<ProviderObservationItem> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Qualifier.Format builds the qualifier from the format string and parameters, then the
		/// call takes the same path as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ProviderObservationItem> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qualifier);
		}
		/// <summary>
		/// The stored procedure named by sSPName runs with args through base.FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<ProviderObservationItem> FetchEntityList(string sSPName, params object[] args)
		{

			return (IEntityObjectList<ProviderObservationItem>) base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<ProviderObservationItem> FindAllObjects()
		{

			return (IEntityObjectList<ProviderObservationItem>)  base.FindAllObjects();
		}
		/// <summary>
		/// Unlike the other methods, this goes through the context rather than the factory's own
		/// base methods.
		/// </summary>
		public IEntityObjectList<ProviderObservationItem> ReplaceEntityList(string sSPName, params object[] args)
		{

			return (IEntityObjectList<ProviderObservationItem>) base.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// The qualifier is built as in Find, and limit is passed unchanged to base.FindWithLimit.
		/// </summary>
		public IEntityObjectList<ProviderObservationItem> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ProviderObservationItem>)base.FindWithLimit(limit, qualifier);
		}
	}
}
