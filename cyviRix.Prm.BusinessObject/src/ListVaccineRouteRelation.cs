/*
 * Gives typed access to the ListVaccineRoute objects at the far end of a relation. Each list
 * method asks the context's EntityMapFactory for a new typed list on each call and has the base
 * class fill it, read-only or sorted, so callers get that new list rather than the relation
 * itself.
 */
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// A reference to a list of objects at the remote end of a relation.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class ListVaccineRouteRelation : ObjectRelationBase<cyviRix.Prm.BusinessObject.ListVaccineRoute> {
		/// <summary>
		/// This two-argument form leaves the update and delete rules to the base class.
		/// </summary>
		public ListVaccineRouteRelation(IEntityObject eo, string aRelation): base(eo, aRelation) {
			// Empty
		}

		/// <summary>
		/// Passes explicit update and delete rules; ListVaccineRouteBase builds its own relations
		/// this way with Rule.None.
		/// </summary>
		public ListVaccineRouteRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule) {
			// Empty
		}

		/// <summary>
		/// The base call fills the new list and makes it read-only before it is returned.
		/// </summary>
		public IEntityObjectList<ListVaccineRoute> GetReadOnlyList() {
			IEntityObjectList<ListVaccineRoute> lst = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineRoute>();
			base.CopyToListAndMakeReadOnly(lst);
			return lst;
		}

		/// <summary>
		/// Sorts by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ListVaccineRoute> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ListVaccineRoute> lst = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineRoute>();
			base.CopyToListAndSort(lst, propName, dir);
			return lst;
		}

		/// <summary>
		/// Sorts by several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<ListVaccineRoute> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ListVaccineRoute> lst = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineRoute>();
			base.CopyToListAndSort(lst, propertyNames, dir);
			return lst;
		}

		/// <summary>
		/// Order comes entirely from the supplied non-generic IComparer.
		/// </summary>
		public IEntityObjectList<ListVaccineRoute> GetSortedList(IComparer comparer) {
			IEntityObjectList<ListVaccineRoute> lst = ObjectContext.EntityMapFactory.CreateEntityList<ListVaccineRoute>();
			base.CopyToListAndSort(lst, comparer);
			return lst;
		}


		/// <summary>
		/// The format string and parameters go unchanged to the base Find, and the result is cast
		/// to the typed list.
		/// </summary>
		public IEntityObjectList<ListVaccineRoute> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<ListVaccineRoute>) base.Find(qualifierFormat, parameters); }
	}
}
