/*
 * Typed wrapper over ObjectRelationBase for the Provider objects linked to an owning entity by a
 * named relation. Each list getter creates a fresh empty Provider list from EntityMapFactory, has
 * the base copy the relation's members into it, either made read-only or sorted, and returns that
 * new list. Find forwards a qualifier format and its parameters to the base and casts the result.
 */
using System.Data;
using System.Collections;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class ProviderRelation : ObjectRelationBase<Provider> {
		public ProviderRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) {
		}

		/// <summary>
		/// The update and delete rules pass straight to the base with the owner and relation name.
		/// </summary>
		public ProviderRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) {
		}

		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Provider> GetReadOnlyList() {
			// A new list is built on every call, so callers get a separate copy.
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Provider> eoList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.Provider>();
			CopyToListAndMakeReadOnly(eoList);
			return eoList;
		}

		/// <summary>
		/// Sorts by one named property in the given direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Provider> GetSortedList(string propName, SortDirection dir) {
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Provider> eoList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.Provider>();
			CopyToListAndSort(eoList, propName, dir);
			return eoList;
		}
		
		/// <summary>
		/// Passes several property names to the base sort.
		/// </summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Provider> GetSortedList(string[] propertyNames, SortDirection dir) {
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Provider> eoList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.Provider>();
			CopyToListAndSort(eoList, propertyNames, dir);
			return eoList;
		}
		
		/// <summary>
		/// The supplied comparer decides the order instead of property names.
		/// </summary>
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Provider> GetSortedList(IComparer comparer) {
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.Provider> eoList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.Provider>();
			CopyToListAndSort(eoList, comparer);
			return eoList;
		}

		public Neo.Core.IEntityObjectList<Provider> Find(string qualifierFormat, params object[] parameters) {
			// The base result is cast to a typed Provider list.
			return (Neo.Core.IEntityObjectList<Provider>) base.Find(qualifierFormat, parameters);
		}
	}
}
