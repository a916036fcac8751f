/*
 * Typed facade over ObjectFactoryTable for Provider. Each method forwards to the base factory or
 * its context and casts the untyped result to Provider or a Provider list. Guid keys are wrapped
 * in a one-element object array, and format-string overloads first build a Qualifier with
 * Qualifier.Format.
 */
using System;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class ProviderFactory : Neo.Framework.ObjectFactoryTable<Provider> {

		public ProviderFactory(ObjectContext context) 
			: base(context) {
		}

		/// <summary>
		/// The key array holds exactly one Guid, matching a single-column primary key.
		/// </summary>
		public cyviRix.Prm.BusinessObject.Provider CreateObject(Guid pkvalue) {
			return (cyviRix.Prm.BusinessObject.Provider) base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Despite the name, this calls ReloadObject, not a create or delete.
		/// </summary>
		public cyviRix.Prm.BusinessObject.Provider ReplaceObject(System.Guid arg0) {
			return (cyviRix.Prm.BusinessObject.Provider) base.ReloadObject(new object[] {arg0});
		}

		public cyviRix.Prm.BusinessObject.Provider FindObject(System.Guid arg0) {
			return (cyviRix.Prm.BusinessObject.Provider) base.FindObject(new object[] {arg0});
		}
		
		/// <summary>
		/// Base Find already returns the typed list, so no cast is needed.
		/// </summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Provider> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}
		
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Provider> Find(string qualifierFormat, params object[] parameters) {
			// The format string and parameters become a Qualifier, as in FindWithLimit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// The stored procedure name and arguments pass through unchanged; the result is cast to a
		/// Provider list.
		/// </summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Provider> FetchEntityList(string sSPName, params object[] args) {
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Provider>) base.FindStoredProcedure(sSPName, args);
		}
		
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Provider> FindAllObjects() {
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Provider>) base.FindAllObjects();
		}
		
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Provider> ReplaceEntityList(string sSPName, params object[] args) {
			// Goes through the shared Context rather than this factory's own lookup.
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Provider>) base.Context.ReplaceEntityList(sSPName, args);
		}
		
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Provider> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The limit caps the number of rows returned for the built qualifier.
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Provider>) base.FindWithLimit(limit, q);
		}
	}
}
