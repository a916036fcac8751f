using System;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// DataSet: PrmData
	/// Table: RelPlanGroupPlanNode
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPlanGroupPlanNodeRelation : Neo.Framework.ObjectRelationBase<RelPlanGroupPlanNode> {
		#region constructors
		/// <summary>Constructor for relation current object is parent.</summary>
		/// <param name="eo">Instance of the current business object.</param>
		/// <param name="aRelation">Relation name.</param>
		public RelPlanGroupPlanNodeRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation) {
		}
		/// <summary>Constructor for relation current object is parent, with update and delete rules.</summary>
		/// <param name="eo">Instance of the current business object.</param>
		/// <param name="aRelation">Relation name.</param>
		/// <param name="updateRule">Rule applied on update.</param>
		/// <param name="deleteRule">Rule applied on delete.</param>
		public RelPlanGroupPlanNodeRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) {
		}
		#endregion
		#region methods
		/// <summary>Executes the query for relation and returns a read-only list of objects.</summary>
		public Neo.Core.IEntityObjectList<RelPlanGroupPlanNode> GetReadOnlyList() {
			// Each call builds a new, empty list from the entity map factory, so callers never
			// share a list or see each other's changes.
			Neo.Core.IEntityObjectList<RelPlanGroupPlanNode> l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPlanGroupPlanNode>();
			// Runs the relation query, fills the list and then locks it; any later add or remove
			// on the returned list is refused.
			CopyToListAndMakeReadOnly(l);
			return l;
		}
		/// <summary>Executes the query for relation and returns a list of objects.</summary>
		/// <param name="propName">Name of the property to sort on.</param>
		/// <param name="dir">Sort direction.</param>
		public Neo.Core.IEntityObjectList<RelPlanGroupPlanNode> GetSortedList(string propName, Neo.Core.SortDirection dir) {
			// Each call builds a new list, so sorting one result never reorders a list returned
			// earlier.
			Neo.Core.IEntityObjectList<RelPlanGroupPlanNode> l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPlanGroupPlanNode>();
			// The sort is by a single property in one direction, applied after the relation query
			// has filled the list.
			CopyToListAndSort(l, propName, dir);
			return l;
		}
		/// <summary>Executes the query for relation and returns a list of objects.</summary>
		/// <param name="propertyNames">Array of property names to sort on.</param>
		/// <param name="dir">Sort direction.</param>
		public Neo.Core.IEntityObjectList<RelPlanGroupPlanNode> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
			// All properties in the array share the one direction, so a mixed ascending and
			// descending sort needs the comparer overload instead.
			Neo.Core.IEntityObjectList<RelPlanGroupPlanNode> l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPlanGroupPlanNode>();
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}
		/// <summary>Executes the query for relation and returns a list of objects.</summary>
		/// <param name="comparer">The comparer to use when sorting the list.</param>
		public Neo.Core.IEntityObjectList<RelPlanGroupPlanNode> GetSortedList(System.Collections.IComparer comparer) {
			// The comparer works on the untyped IComparer, so it must accept RelPlanGroupPlanNode
			// instances or the sort will fail at runtime.
			Neo.Core.IEntityObjectList<RelPlanGroupPlanNode> l = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPlanGroupPlanNode>();
			CopyToListAndSort(l, comparer);
			return l;
		}
		/// <summary>Find a list of entities using the Custom Qualifier Language with this relation.</summary>
		/// <param name="qualifierFormat">The CQL statement.</param>
		/// <param name="parameters">Cql value arguments. See documentation on Qualifier for replacement identifier.</param>
		public new Neo.Core.IEntityObjectList<RelPlanGroupPlanNode> Find(string qualifierFormat, params object[] parameters) {
			// The cast relies on the base relation returning a typed list for this entity; a
			// different list type would throw InvalidCastException here.
			return (Neo.Core.IEntityObjectList<RelPlanGroupPlanNode>)(base.Find(qualifierFormat, parameters));
		}
		#endregion
	}
}
