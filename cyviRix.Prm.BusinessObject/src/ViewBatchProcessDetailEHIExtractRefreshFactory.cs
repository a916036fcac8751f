/*
 * Gives typed lookups of ViewBatchProcessDetailEHIExtractRefresh objects within the ObjectContext
 * passed to the constructor. Each method wraps its arguments for the base factory or the context
 * and casts untyped list results back to the typed list interface. FindObject and ReplaceObject
 * send one Guid as a one-element key array, matching the map's single BatchProcessDetailUid key.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using cyviRix.Prm.BusinessObject;
	using Neo.Framework;

	[ExcludeFromCodeCoverage()]
	public class ViewBatchProcessDetailEHIExtractRefreshFactory : ObjectFactoryView<ViewBatchProcessDetailEHIExtractRefresh>
	{

		public ViewBatchProcessDetailEHIExtractRefreshFactory(ObjectContext context) : base(context)
		{
		}

		public ViewBatchProcessDetailEHIExtractRefresh ReplaceObject(Guid arg0)
		{
			return ReloadObject(new object[] { arg0 });
		}

		public ViewBatchProcessDetailEHIExtractRefresh FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 }
			                 );
		}

		public IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh> Find(String qualifierFormat, params Object[] parameters)
		{
			// Formats the string and parameters into a Qualifier first, then searches the same way
			// Find(Qualifier) does.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh> FetchEntityList(String sSPName, params Object[] args)
		{
			// The cast throws InvalidCastException if the procedure returns a non-null list of
			// another type; a null result passes through unchanged.
			return (IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh>) FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh> FindAllObjects()
		{
			return (IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh>) base.FindAllObjects();
		}

		public IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh> ReplaceEntityList(String sSPName, params Object[] args)
		{
			return (IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh>) Context.ReplaceEntityList(sSPName, args);
		}
	}
}
