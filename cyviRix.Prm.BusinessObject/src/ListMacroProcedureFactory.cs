/*
 * A typed factory for ListMacroProcedure objects. Each method wraps its arguments for the matching
 * ObjectFactoryTable or ObjectContext call, or casts that call's result. Single-object lookups
 * pass the Guid key as a one-element array.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListMacroProcedureFactory : ObjectFactoryTable<ListMacroProcedure>
	{
		public ListMacroProcedureFactory(ObjectContext context) : base(context)
		{
		}

		public ListMacroProcedure CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object [] { pkvalue });
		}

		/// <summary>
		/// Despite the name, this calls ReloadObject with the key.
		/// </summary>
		public ListMacroProcedure ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object [] { arg0 });
		}

		public ListMacroProcedure FindObject(System.Guid arg0)
		{
			return base.FindObject(new object [] { arg0 });
		}

		public IEntityObjectList<ListMacroProcedure> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format builds the qualifier from the format string and parameters before the
		/// search.
		/// </summary>
		public IEntityObjectList<ListMacroProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}

		public IEntityObjectList<ListMacroProcedure> FetchEntityList(string sSPName, params object[] args)
		{
			// The result is cast, so a list of another type throws InvalidCastException.
			return (IEntityObjectList<ListMacroProcedure>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ListMacroProcedure> FindAllObjects()
		{
			return base.FindAllObjects();
		}

		public IEntityObjectList<ListMacroProcedure> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListMacroProcedure>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Passes limit through unchanged, together with the formatted qualifier.
		/// </summary>
		public IEntityObjectList<ListMacroProcedure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListMacroProcedure>)base.FindWithLimit(limit, qual);
		}
	}
}
