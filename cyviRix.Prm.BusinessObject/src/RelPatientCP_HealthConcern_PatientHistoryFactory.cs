/*
 * Typed front end over ObjectFactoryTable for RelPatientCP_HealthConcern_PatientHistory objects in
 * one ObjectContext. Each method packs its arguments into the form the base class takes, either a
 * single-element key array or a Qualifier. It then casts the untyped result back to the entity
 * type or its list.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class RelPatientCP_HealthConcern_PatientHistoryFactory : ObjectFactoryTable<RelPatientCP_HealthConcern_PatientHistory> {

		public RelPatientCP_HealthConcern_PatientHistoryFactory(ObjectContext context) : base(context) {
		}
		/// <summary>
		/// The single Guid is the whole primary key, so the key array has one element.
		/// </summary>
		public RelPatientCP_HealthConcern_PatientHistory CreateObject(Guid pkvalue) {
			return base.CreateObject(new Object[] { pkvalue });
		}
		/// <summary>
		/// Reloads the object with this key through ReloadObject, using the same one-element key
		/// array.
		/// </summary>
		public RelPatientCP_HealthConcern_PatientHistory ReplaceObject(Guid arg0) {
			return base.ReloadObject(new object[] { arg0 });
		}
		public RelPatientCP_HealthConcern_PatientHistory FindObject(System.Guid arg0) {
			return base.FindObject(new object[] { arg0 });
		}
		public IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory> Find(Qualifier q) {
			return base.Find(q);
		}
		public IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory> Find(string qualifierFormat, params Object[] parameters) {
			// Qualifier.Format fills the format's placeholders from parameters before the search.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		public IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory>)base.FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory> FindAllObjects() {
			return (IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory>)base.FindAllObjects();
		}
		public IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory> ReplaceEntityList(string sSPName, params object[] args) {
			// Goes through the context rather than the factory base, and casts the result to the
			// typed list.
			return (IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory>)Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// The qualifier is built as in Find and passed to the base FindWithLimit together with
		/// limit.
		/// </summary>
		public IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory>)base.FindWithLimit(limit, q);
		}
	}
}
