/*
 * Gives typed access to ListVaccineSite objects on top of ObjectFactoryTable<ListVaccineSite>. It
 * wraps a single Guid key in a one-element object array for the base calls and casts the base
 * results to ListVaccineSite or to typed lists.
 */
using Neo.Framework;
using Neo.Core;
using System;

using System.CodeDom.Compiler;


namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListVaccineSiteFactory : ObjectFactoryTable<ListVaccineSite>
	{
		public ListVaccineSiteFactory(ObjectContext context)
			: base(context)
		{
		}

		public ListVaccineSite CreateObject(System.Guid pkvalue)
		{
			return (ListVaccineSite)base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Calls the base ReloadObject, not any "replace" method.
		/// </summary>
		public ListVaccineSite ReplaceObject(System.Guid arg0)
		{
			return (ListVaccineSite)base.ReloadObject(new object[]{arg0});
		}

		public ListVaccineSite FindObject(System.Guid arg0)
		{
			return (ListVaccineSite)base.FindObject(new object[]{arg0});
		}

		public new Neo.Core.IEntityObjectList<ListVaccineSite> Find(Qualifier q)
		{
			return (IEntityObjectList<ListVaccineSite>) base.Find(q);
		}

		/// <summary>
		/// Builds the qualifier from the format and parameters, then goes through the typed
		/// Find(Qualifier) above.
		/// </summary>
		public new Neo.Core.IEntityObjectList<ListVaccineSite> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		public Neo.Core.IEntityObjectList<ListVaccineSite> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListVaccineSite>) base.FindStoredProcedure(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<ListVaccineSite> FindAllObjects()
		{
			return (IEntityObjectList<ListVaccineSite>) base.FindAllObjects();
		}

		/// <summary>
		/// Runs through the factory's Context rather than the factory's own base methods.
		/// </summary>
		public Neo.Core.IEntityObjectList<ListVaccineSite> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListVaccineSite>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// The limit is passed unchanged to the base FindWithLimit along with the formatted
		/// qualifier.
		/// </summary>
		public new IEntityObjectList<ListVaccineSite> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListVaccineSite>) base.FindWithLimit(limit, q);
		}
	}
}
