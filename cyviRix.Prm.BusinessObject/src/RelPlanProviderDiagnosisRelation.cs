/*
 * Gives a typed view of the RelPlanProviderDiagnosis objects reached from another entity through a
 * named relation, optionally with update and delete rules. Each list method asks the
 * EntityMapFactory for a new empty entity list. ObjectRelationBase then fills it, either read-only
 * or sorted, and the method returns that list.
 */
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelPlanProviderDiagnosisRelation : ObjectRelationBase<RelPlanProviderDiagnosis> {
		public RelPlanProviderDiagnosisRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public RelPlanProviderDiagnosisRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		
		/// <summary>
		/// The base copies the related objects into the new list and marks it read-only.
		/// </summary>
		public IEntityObjectList<RelPlanProviderDiagnosis> GetReadOnlyList() {
			IEntityObjectList<RelPlanProviderDiagnosis> list = (IEntityObjectList<RelPlanProviderDiagnosis>)ObjectContext.EntityMapFactory.CreateEntityList<RelPlanProviderDiagnosis>();
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// The sort overloads differ only in how the order is given: one property name, an array of
		/// property names, or an IComparer.
		/// </summary>
		public IEntityObjectList<RelPlanProviderDiagnosis> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<RelPlanProviderDiagnosis> list = (IEntityObjectList<RelPlanProviderDiagnosis>)ObjectContext.EntityMapFactory.CreateEntityList<RelPlanProviderDiagnosis>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public IEntityObjectList<RelPlanProviderDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<RelPlanProviderDiagnosis> list = (IEntityObjectList<RelPlanProviderDiagnosis>)ObjectContext.EntityMapFactory.CreateEntityList<RelPlanProviderDiagnosis>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public IEntityObjectList<RelPlanProviderDiagnosis> GetSortedList(IComparer comparer) {
			IEntityObjectList<RelPlanProviderDiagnosis> list = (IEntityObjectList<RelPlanProviderDiagnosis>)ObjectContext.EntityMapFactory.CreateEntityList<RelPlanProviderDiagnosis>();
			base.CopyToListAndSort(list, comparer);
			return list;
		}
		
		
		/// <summary>
		/// Hides the base Find only to cast its result to the typed list; the base does the
		/// qualifier formatting.
		/// </summary>
		public new IEntityObjectList<RelPlanProviderDiagnosis> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<RelPlanProviderDiagnosis>)base.Find(qualifierFormat, parameters);
		}
	}
}
