/*
 * Provides a typed factory for ListPharmacyClearinghouse entities on top of ObjectFactoryTable.
 * The lookup methods wrap their arguments into the form the base expects, call the base, and cast
 * the result back to the typed entity or list. That form is an object array holding the single
 * Guid key, or a Qualifier built with Qualifier.Format. Stored procedure results come back either
 * through the factory's FindStoredProcedure or through the context's ReplaceEntityList.
 */
#region Using Directives

using System;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

#endregion

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListPharmacyClearinghouseFactory : ObjectFactoryTable<ListPharmacyClearinghouse>
	{
		public ListPharmacyClearinghouseFactory(ObjectContext context) : base (context) { }
		
		/// <summary>
		/// The Guid primary key goes to the base as a one-element object array.
		/// </summary>
		public ListPharmacyClearinghouse CreateObject (System.Guid pkvalue)
		{
			return (ListPharmacyClearinghouse)base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Calls the base ReloadObject with the single Guid key, not a create or find call.
		/// </summary>
		public ListPharmacyClearinghouse ReplaceObject (Guid arg0)
		{
			return (ListPharmacyClearinghouse)base.ReloadObject(new object[] {arg0});
		}

		public ListPharmacyClearinghouse FindObject(Guid arg0)
		{
			return (ListPharmacyClearinghouse)base.FindObject(new object[] {arg0});
		}

		/// <summary>
		/// The `new` modifier hides the base Find, so callers get a typed list instead of the
		/// untyped base result.
		/// </summary>
		public new IEntityObjectList<ListPharmacyClearinghouse> Find(Qualifier q)
		{
			return (IEntityObjectList<ListPharmacyClearinghouse>)base.Find(q);
		}
		
		/// <summary>
		/// Qualifier.Format turns the format string and its parameters into a Qualifier before
		/// searching.
		/// </summary>
		public new IEntityObjectList<ListPharmacyClearinghouse> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListPharmacyClearinghouse>)base.Find(q);
		}
		
		public IEntityObjectList<ListPharmacyClearinghouse> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListPharmacyClearinghouse>) base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ListPharmacyClearinghouse> FindAllObjects()
		{
			return (IEntityObjectList<ListPharmacyClearinghouse>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through the shared ObjectContext rather than the factory's own base methods.
		/// </summary>
		public IEntityObjectList<ListPharmacyClearinghouse> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListPharmacyClearinghouse>) base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// The limit is passed unchanged to the base FindWithLimit along with the formatted
		/// qualifier.
		/// </summary>
		public IEntityObjectList<ListPharmacyClearinghouse> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListPharmacyClearinghouse>)base.FindWithLimit(limit, q);
		}
	}
}
