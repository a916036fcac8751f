/*
 * Typed view over the RelPatientCP_HealthConcern_PatientProblemDiagnosis rows reached from one
 * owning entity through a named relation. Each list method asks EntityMapFactory for a new empty
 * typed list and has the base class copy the related rows into it, read-only or sorted. Callers
 * get a separate list each time, so sorting or reading it does not reorder the relation. Find
 * narrows the related rows with a formatted qualifier and casts the result to the typed list.
 */
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelPatientCP_HealthConcern_PatientProblemDiagnosisRelation : ObjectRelationBase<RelPatientCP_HealthConcern_PatientProblemDiagnosis> {
		public RelPatientCP_HealthConcern_PatientProblemDiagnosisRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// The extra rules go to the base class with the owning object and relation name.
		/// </summary>
		public RelPatientCP_HealthConcern_PatientProblemDiagnosisRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// Copies the current related rows into a new list and then marks that list read-only.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis> GetReadOnlyList() {
			Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_HealthConcern_PatientProblemDiagnosis>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Sorts the copy by a single property name in the given direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis> GetSortedList(string propName, Neo.Core.SortDirection dir) {
			Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_HealthConcern_PatientProblemDiagnosis>();
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Sorts by several properties, in the order given, with one direction for all of them.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir) {
			Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_HealthConcern_PatientProblemDiagnosis>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Uses the caller's comparer instead of property names.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis> GetSortedList(System.Collections.IComparer comparer) {
			Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_HealthConcern_PatientProblemDiagnosis>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// The qualifier is built by the base class from the format and parameters, and the result
		/// is cast to the typed list.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis> Find(string qualifierFormat, params object[] parameters) {
			return (Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis>)base.Find(qualifierFormat, parameters);
		}
	}
}
