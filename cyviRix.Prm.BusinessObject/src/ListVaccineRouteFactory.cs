/*
 * Gives callers ListVaccineRoute-typed versions of the generic ObjectFactoryTable lookups. Each
 * method forwards to the base factory or the context and casts the result to a typed list, and the
 * format-string overloads first build a Qualifier with Qualifier.Format.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage()]
	public class ListVaccineRouteFactory : ObjectFactoryTable<ListVaccineRoute> {
		public ListVaccineRouteFactory(ObjectContext context) : base(context) {
			// Empty
		}

		/// <summary>
		/// Creates an object whose primary key is the given Guid.
		/// </summary>
		public ListVaccineRoute CreateObject(Guid pkvalue) { return base.CreateObject(pkvalue); }
		/// <summary>
		/// Forwards to ReloadObject, not to a replace method of the base class.
		/// </summary>
		public ListVaccineRoute ReplaceObject(Guid arg0) { return base.ReloadObject(arg0); }
		public ListVaccineRoute FindObject(Guid arg0) { return base.FindObject(arg0); }

		public IEntityObjectList<ListVaccineRoute> Find(Qualifier q) { return base.Find(q); }
		public IEntityObjectList<ListVaccineRoute> Find(string qualifierFormat, params object[] parameters) { Qualifier q = Qualifier.Format(qualifierFormat, parameters); return base.Find(q); }
		/// <summary>
		/// The explicit cast throws InvalidCastException if the stored procedure result is not a
		/// ListVaccineRoute list.
		/// </summary>
		public IEntityObjectList<ListVaccineRoute> FetchEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ListVaccineRoute>) base.FindStoredProcedure(sSPName, args); }
		public IEntityObjectList<ListVaccineRoute> FindAllObjects() { return (IEntityObjectList<ListVaccineRoute>) base.FindAllObjects(); }
		/// <summary>
		/// Goes through the context instead of the factory, so the result depends on
		/// ObjectContext.ReplaceEntityList.
		/// </summary>
		public IEntityObjectList<ListVaccineRoute> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ListVaccineRoute>) base.Context.ReplaceEntityList(sSPName, args); }
		/// <summary>
		/// Formats the qualifier as Find does, then passes the limit with it to the base query.
		/// </summary>
		public IEntityObjectList<ListVaccineRoute> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) { Qualifier q = Qualifier.Format(qualifierFormat, parameters); return (IEntityObjectList<ListVaccineRoute>) base.FindWithLimit(limit, q); }
	}
}
