/*
 * Typed factory that loads ViewInsurancePromise entities into an ObjectContext, narrowing the base
 * ObjectFactoryView results to this type. Single lookups take the one InsurancePromiseUid key,
 * while list queries go by qualifier, by stored procedure or as a full load.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewInsurancePromiseFactory : Neo.Framework.ObjectFactoryView<ViewInsurancePromise>
	{
		public ViewInsurancePromiseFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The key array has one element because the map declares InsurancePromiseUid as the only
		/// primary-key column; this method calls ReloadObject, not FindObject.
		/// </summary>
		new public ViewInsurancePromise ReplaceObject(
			Guid arg0)
		{
			return base.ReloadObject(
				 new object[]
				 {
					arg0
				 }
			);
		}

		new public ViewInsurancePromise FindObject(
			Guid arg0)
		{
			return base.FindObject(
				 new object[]
					{
					arg0
					}
				);
		}

		new public IEntityObjectList<ViewInsurancePromise> Find(Qualifier q) { return base.Find(q); }
		/// <summary>
		/// Builds a Qualifier from the format string and arguments, then reuses the Qualifier
		/// overload.
		/// </summary>
		new public IEntityObjectList<ViewInsurancePromise> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		new public IEntityObjectList<ViewInsurancePromise> FetchEntityList(string sSPName, params object [] args)
		{
			return (IEntityObjectList<ViewInsurancePromise>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewInsurancePromise> FindAllObjects()
		{
			return (IEntityObjectList<ViewInsurancePromise>) base.FindAllObjects();
		}

		/// <summary>
		/// Routed through Context rather than the factory base; the explicit cast throws
		/// InvalidCastException if the returned list is not of this type.
		/// </summary>
		public IEntityObjectList<ViewInsurancePromise> ReplaceEntityList(string sSPName, params object [] args)
		{
			return (IEntityObjectList<ViewInsurancePromise>) Context.ReplaceEntityList(sSPName, args);
		}
	}
}
