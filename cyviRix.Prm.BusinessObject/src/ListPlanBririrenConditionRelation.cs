/*
 * Typed wrapper over one named relation of an entity, returning lists of
 * ListPlanBririrenCondition. Each list method creates a fresh typed list from the entity map
 * factory. The base class then copies the relation's members into that list, either read-only or
 * sorted by one property, several properties or a comparer, so callers get a list apart from the
 * relation itself.
 */
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Typed wrapper over the relation so callers get ListPlanBririrenCondition lists instead of untyped
	/// ones.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListPlanBririrenConditionRelation : ObjectRelationBase<ListPlanBririrenCondition> {

		public ListPlanBririrenConditionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		/// <summary>
		/// The update and delete rules are passed to the base together with the relation name. The
		/// two-argument constructor leaves them to the base.
		/// </summary>
		public ListPlanBririrenConditionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		public IEntityObjectList<ListPlanBririrenCondition> GetReadOnlyList() {
			IEntityObjectList<ListPlanBririrenCondition> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListPlanBririrenCondition>();
			this.CopyToListAndMakeReadOnly(newList);
			return newList;
		}
		new public IEntityObjectList<ListPlanBririrenCondition> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<ListPlanBririrenCondition> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListPlanBririrenCondition>();
			this.CopyToListAndSort(newList, propName, dir);
			return newList;
		}
		new public IEntityObjectList<ListPlanBririrenCondition> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ListPlanBririrenCondition> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListPlanBririrenCondition>();
			this.CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}
		new public IEntityObjectList<ListPlanBririrenCondition> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<ListPlanBririrenCondition> newList = ObjectContext.EntityMapFactory.CreateEntityList<ListPlanBririrenCondition>();
			this.CopyToListAndSort(newList, comparer);
			return newList;
		}
		new public IEntityObjectList<ListPlanBririrenCondition> Find(string qualifierFormat, params object[] parameters) {
			// Casting through object compiles whatever the base returns. It throws
			// InvalidCastException at runtime if the list does not implement the typed interface.
			return (IEntityObjectList<ListPlanBririrenCondition>) (object) base.Find(qualifierFormat, parameters);
		}
	}
}
