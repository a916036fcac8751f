/*
 * Gives typed lookup methods for the claims batch detail view on top of the generic view factory
 * for one ObjectContext. Lookups by key wrap the single Guid in a one-element object array. List
 * results from the base class or the context are cast to the typed list interface.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewBatchProcessDetailClaimsFactory : ObjectFactoryView<ViewBatchProcessDetailClaims>
	{
		public ViewBatchProcessDetailClaimsFactory(Neo.Core.ObjectContext context) :base(context)
		{
		}

		/// <summary>
		/// Reloads through the base class by key, so the returned object reflects a fresh read
		/// rather than only the cached copy.
		/// </summary>
		public ViewBatchProcessDetailClaims ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject (new object[] {arg0});
		}

		public ViewBatchProcessDetailClaims FindObject(System.Guid arg0)
		{
			return base.FindObject (new object[] {arg0});
		}

		public IEntityObjectList<ViewBatchProcessDetailClaims> Find(Neo.Core.Qualifier q)
		{
    		    return base.Find (q);
		}

		/// <summary>
		/// Turns the format string and its parameters into a Qualifier, then follows the same path
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailClaims> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format (qualifierFormat, parameters);
		    return base.Find(q);
		}

		/// <summary>
		/// The cast throws InvalidCastException if the stored-procedure result is not a list of
		/// this type.
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailClaims> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewBatchProcessDetailClaims>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ViewBatchProcessDetailClaims> FindAllObjects()
		{
			return (IEntityObjectList<ViewBatchProcessDetailClaims>)base.FindAllObjects();
		}

		/// <summary>
		/// This calls Context directly rather than the factory's base class.
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailClaims> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewBatchProcessDetailClaims>)Context.ReplaceEntityList(sSPName, args);
		}

	}
}
