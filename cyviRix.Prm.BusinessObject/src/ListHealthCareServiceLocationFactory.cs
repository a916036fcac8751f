/*
 * Gives typed access to ListHealthCareServiceLocation objects on top of the generic
 * ObjectFactoryTable, bound to one ObjectContext. The single-key methods wrap the Guid key in the
 * one-element object array the base expects. The format-string overloads build a Qualifier with
 * Qualifier.Format before delegating. Results of generic base calls are cast to the typed list
 * interface, and the cast throws InvalidCastException if a different list type comes back.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Framework = Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Auto-generated factory class for ListHealthCareServiceLocation.  Add extensions
	/// to this class instead of the parent base class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListHealthCareServiceLocationFactory : Neo.Framework.ObjectFactoryTable<ListHealthCareServiceLocation>
	{
		public ListHealthCareServiceLocationFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		public ListHealthCareServiceLocation CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// This calls the base ReloadObject for the given key.
		/// </summary>
		public ListHealthCareServiceLocation ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public ListHealthCareServiceLocation FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] {
				arg0});
		}

		public IEntityObjectList<ListHealthCareServiceLocation> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ListHealthCareServiceLocation> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}

		public IEntityObjectList<ListHealthCareServiceLocation> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListHealthCareServiceLocation>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListHealthCareServiceLocation> FindAllObjects()
		{
			return (IEntityObjectList<ListHealthCareServiceLocation>)base.FindAllObjects();
		}

		public IEntityObjectList<ListHealthCareServiceLocation> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other methods, this goes through the context rather than the factory
			// base, and the result is cast to the typed list.
			return (IEntityObjectList<ListHealthCareServiceLocation>)this.Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<ListHealthCareServiceLocation> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListHealthCareServiceLocation>)base.FindWithLimit(limit, qual);
		}
	}
}
