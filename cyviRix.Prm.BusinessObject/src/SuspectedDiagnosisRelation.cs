/*
 * A typed relation collection for SuspectedDiagnosis entities linked to one owning entity object.
 * Each list method asks ObjectContext.EntityMapFactory for a fresh list and has a base-class
 * helper fill it, either made read-only or sorted by property names or a comparer. The caller
 * therefore gets a new list object on each call.
 */
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Data;

namespace cyviRix.Prm.BusinessObject {

	[ExcludeFromCodeCoverage]
	public class SuspectedDiagnosisRelation : ObjectRelationBase<SuspectedDiagnosis> {

		public SuspectedDiagnosisRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public SuspectedDiagnosisRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		public IEntityObjectList<SuspectedDiagnosis> GetReadOnlyList() {
			var list = ObjectContext.EntityMapFactory.CreateEntityList<SuspectedDiagnosis>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<SuspectedDiagnosis> GetSortedList(string propName, SortDirection dir) {
			var sorted = ObjectContext.EntityMapFactory.CreateEntityList<SuspectedDiagnosis>();
			CopyToListAndSort(sorted, propName, dir);
			return sorted;
		}
		public IEntityObjectList<SuspectedDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir) {
			var sorted = ObjectContext.EntityMapFactory.CreateEntityList<SuspectedDiagnosis>();
			CopyToListAndSort(sorted, propertyNames, dir);
			return sorted;
		}
		public IEntityObjectList<SuspectedDiagnosis> GetSortedList(IComparer comparer) {
			var sorted = ObjectContext.EntityMapFactory.CreateEntityList<SuspectedDiagnosis>();
			CopyToListAndSort(sorted, comparer);
			return sorted;
		}
		/// <summary>
		/// Hides the base Find and casts its result to the typed list; the qualifier format and
		/// parameters pass through unchanged.
		/// </summary>
		public new IEntityObjectList<SuspectedDiagnosis> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<SuspectedDiagnosis>)base.Find(qualifierFormat, parameters);
		}
	}
}
