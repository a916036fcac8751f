/*
 * Represents the RelPracticeProcedureForEligibilityCheck objects reached from one owning entity
 * through a named relation. Each Get method creates a new empty typed list from the shared
 * EntityMapFactory and has the base class copy the related objects into it. The returned list is
 * therefore separate from the relation itself. Find delegates to the base search and casts the
 * result to the typed list.
 */
namespace cyviRix.Prm.BusinessObject {
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;
    /// <exclude/>
	[SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	[ExcludeFromCodeCoverage]
	public class RelPracticeProcedureForEligibilityCheckRelation : Neo.Framework.ObjectRelationBase<RelPracticeProcedureForEligibilityCheck> {
		public RelPracticeProcedureForEligibilityCheckRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// Passes the update and delete rules for this relation through to the base class.
		/// </summary>
		public RelPracticeProcedureForEligibilityCheckRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) :
			base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// The copy is made read-only by the base before it is returned.
		/// </summary>
		public IEntityObjectList<RelPracticeProcedureForEligibilityCheck> GetReadOnlyList() {
			IEntityObjectList<RelPracticeProcedureForEligibilityCheck> workList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPracticeProcedureForEligibilityCheck>();
			base.CopyToListAndMakeReadOnly(workList);
			return workList;
		}
		/// <summary>
		/// Sorts the copy by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<RelPracticeProcedureForEligibilityCheck> GetSortedList(string propName, Neo.Core.SortDirection dir) {
			IEntityObjectList<RelPracticeProcedureForEligibilityCheck> workList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPracticeProcedureForEligibilityCheck>();
			base.CopyToListAndSort(workList, propName, dir);
			return workList;
		}
		/// <summary>
		/// Sorts by several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<RelPracticeProcedureForEligibilityCheck> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
			IEntityObjectList<RelPracticeProcedureForEligibilityCheck> workList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPracticeProcedureForEligibilityCheck>();
			base.CopyToListAndSort(workList, propertyNames, dir);
			return workList;
		}
		/// <summary>
		/// Uses the caller's comparer in place of property names.
		/// </summary>
		public IEntityObjectList<RelPracticeProcedureForEligibilityCheck> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<RelPracticeProcedureForEligibilityCheck> workList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPracticeProcedureForEligibilityCheck>();
			base.CopyToListAndSort(workList, comparer);
			return workList;
		}
		/// <summary>
		/// Casts the base result; a list of another type would throw InvalidCastException.
		/// </summary>
		public IEntityObjectList<RelPracticeProcedureForEligibilityCheck> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<RelPracticeProcedureForEligibilityCheck>)base.Find(qualifierFormat, parameters);
		}
     }
}
