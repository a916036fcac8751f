/*
 * Gives typed entry points for creating, loading and querying RelPlanProviderDiagnosis objects.
 * Each method either wraps its Guid key in a one-element object array or formats a qualifier
 * string into a Qualifier. It then hands the call to the ObjectFactoryTable base and casts the
 * untyped result back to the entity list type.
 */
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelPlanProviderDiagnosisFactory : ObjectFactoryTable<RelPlanProviderDiagnosis> {
		public RelPlanProviderDiagnosisFactory(Neo.Core.ObjectContext context) : base(context) {}
		/// <summary>
		/// The key array has one element because the map lists a single primary key column,
		/// RelPlanProviderDiagnosisUid.
		/// </summary>
		public RelPlanProviderDiagnosis CreateObject(System.Guid pkvalue) {
			return base.CreateObject(new object[] {pkvalue});
		}
	
		/// <summary>
		/// Delegates to ReloadObject with the single key.
		/// </summary>
		public RelPlanProviderDiagnosis ReplaceObject(System.Guid arg0) {
			return base.ReloadObject(new object[] {arg0}); 
		}
		
		public RelPlanProviderDiagnosis FindObject(System.Guid arg0) {
			return (RelPlanProviderDiagnosis) base.FindObject(new object[] { arg0 });
		}
		
		public IEntityObjectList<RelPlanProviderDiagnosis> Find(Qualifier q) {
			return base.Find(q);
		}
		
		public new IEntityObjectList<RelPlanProviderDiagnosis> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelPlanProviderDiagnosis>)base.Find(q);
		}
		
		/// <summary>
		/// Loads through the named stored procedure with FindStoredProcedure, while
		/// ReplaceEntityList below goes through the context instead of the factory base.
		/// </summary>
		public IEntityObjectList<RelPlanProviderDiagnosis> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<RelPlanProviderDiagnosis>)base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<RelPlanProviderDiagnosis> FindAllObjects() {
			return (IEntityObjectList<RelPlanProviderDiagnosis>)base.FindAllObjects();
		}
		
		public IEntityObjectList<RelPlanProviderDiagnosis> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<RelPlanProviderDiagnosis>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Works like the formatted Find, except that the number of results is capped by limit in
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<RelPlanProviderDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelPlanProviderDiagnosis>)base.FindWithLimit(limit, q);
		}
	}
}
