/*
 * Typed lookup and creation entry point for RelPatientCP_HealthConcern_PatientProblemDiagnosis
 * within one ObjectContext. Each method wraps its arguments as a one-element key array or a
 * Qualifier, calls the base factory or context, and casts the result to the typed list or object.
 */
using System;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelPatientCP_HealthConcern_PatientProblemDiagnosisFactory : ObjectFactoryTable<RelPatientCP_HealthConcern_PatientProblemDiagnosis> {
#region constructor
		public RelPatientCP_HealthConcern_PatientProblemDiagnosisFactory(Neo.Core.ObjectContext context) : base(context) {}
#endregion
		/// <summary>
		/// The single Guid matches the one primary-key column of the map.
		/// </summary>
		public RelPatientCP_HealthConcern_PatientProblemDiagnosis CreateObject(System.Guid pkvalue) {
			return base.CreateObject(new object[] {pkvalue});
		}
		/// <summary>
		/// Calls ReloadObject with the given key, not a replace operation of its own.
		/// </summary>
		public RelPatientCP_HealthConcern_PatientProblemDiagnosis ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(new object[] {arg0});
		}
		public RelPatientCP_HealthConcern_PatientProblemDiagnosis FindObject(System.Guid arg0) {
			return ((RelPatientCP_HealthConcern_PatientProblemDiagnosis)(base.FindObject(new object[] { arg0 })));
		}
		public Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then runs the same search as
		/// Find(Qualifier).
		/// </summary>
		public Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis> Find(string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure with the given arguments. The explicit cast throws if
		/// the result is not a list of this entity type.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis> FetchEntityList(string sSPName, params object[] args) {
			return (Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis>)this.FindStoredProcedure(sSPName, args);
		}
		public Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis> FindAllObjects() {
			return (Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis>)base.FindAllObjects();
		}
		/// <summary>
		/// Goes through the context instead of the factory, with the same cast as FetchEntityList.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis> ReplaceEntityList(string sSPName, params object[] args) {
			return (Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis>)this.Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Returns at most limit matches for the formatted qualifier.
		/// </summary>
		public Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return (Neo.Core.IEntityObjectList<RelPatientCP_HealthConcern_PatientProblemDiagnosis>)base.FindWithLimit(limit, q);
		}
	}
}
