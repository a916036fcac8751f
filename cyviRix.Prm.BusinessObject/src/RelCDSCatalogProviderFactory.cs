/*
 * Gives typed access to RelCDSCatalogProvider objects held by one ObjectContext, with each method
 * forwarding to the ObjectFactoryTable base or to the context and returning the entity or its
 * typed list.
 */
using System;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class RelCDSCatalogProviderFactory : ObjectFactoryTable<RelCDSCatalogProvider> {
		public RelCDSCatalogProviderFactory(ObjectContext context): base(context) {
		}

		public RelCDSCatalogProvider CreateObject(System.Guid pkvalue) {
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Forwards to ReloadObject for the given key, not to a separate replace operation.
		/// </summary>
		public RelCDSCatalogProvider ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(arg0);
		}

		public RelCDSCatalogProvider FindObject(System.Guid arg0) {
			return base.FindObject(arg0);
		}

		public new IEntityObjectList<RelCDSCatalogProvider> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same query
		/// path as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<RelCDSCatalogProvider> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<RelCDSCatalogProvider> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<RelCDSCatalogProvider>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelCDSCatalogProvider> FindAllObjects() {
			return base.FindAllObjects();
		}

		public IEntityObjectList<RelCDSCatalogProvider> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<RelCDSCatalogProvider>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Same qualifier formatting as Find, with the row count capped by limit.
		/// </summary>
		public IEntityObjectList<RelCDSCatalogProvider> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelCDSCatalogProvider>)base.FindWithLimit(limit, q);
		}
	}
}
