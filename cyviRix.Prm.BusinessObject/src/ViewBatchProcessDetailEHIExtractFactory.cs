/*
 * Gives typed lookups of ViewBatchProcessDetailEHIExtract objects within the ObjectContext passed
 * to the constructor. Each method wraps its arguments the way the base factory or the context
 * expects, then casts the untyped list results back to the typed list interface. Single-object
 * lookups pass one Guid as a one-element key array, which lines up with the single
 * BatchProcessDetailUid key column declared by the map.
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
	public class ViewBatchProcessDetailEHIExtractFactory : ObjectFactoryView<ViewBatchProcessDetailEHIExtract>
	{

		public ViewBatchProcessDetailEHIExtractFactory(ObjectContext context) : base(context)
		{
		}

		public ViewBatchProcessDetailEHIExtract ReplaceObject(Guid arg0)
		{
			return ReloadObject(new object[] { arg0 });
		}

		public ViewBatchProcessDetailEHIExtract FindObject(Guid arg0)
		{
			return base.FindObject(new object[] { arg0 }
			                 );
		}

		public IEntityObjectList<ViewBatchProcessDetailEHIExtract> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ViewBatchProcessDetailEHIExtract> Find(String qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<ViewBatchProcessDetailEHIExtract> FetchEntityList(String sSPName, params Object[] args)
		{
			// The cast throws InvalidCastException if the procedure returns a non-null list of
			// another type; a null result passes through unchanged.
			return (IEntityObjectList<ViewBatchProcessDetailEHIExtract>) FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewBatchProcessDetailEHIExtract> FindAllObjects()
		{
			return (IEntityObjectList<ViewBatchProcessDetailEHIExtract>) base.FindAllObjects();
		}

		public IEntityObjectList<ViewBatchProcessDetailEHIExtract> ReplaceEntityList(String sSPName, params Object[] args)
		{
			return (IEntityObjectList<ViewBatchProcessDetailEHIExtract>) Context.ReplaceEntityList(sSPName, args);
		}
	}
}
