/*
 * Typed wrapper over ObjectRelationBase for a relation whose members are RelEduFormDiagnosis
 * objects. Each list method creates a new empty typed list through ObjectContext.EntityMapFactory.
 * The base class then fills it: copied and made read-only, or copied and sorted by one property,
 * by several properties, or by a comparer. The method returns that new list rather than the
 * relation itself. Find only casts the base result to the typed list interface.
 */
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Data;
namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class RelEduFormDiagnosisRelation : ObjectRelationBase<RelEduFormDiagnosis> {
		public RelEduFormDiagnosisRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) {
		}

		/// <summary>
		/// This overload also takes the update and delete rules and passes them to the base class
		/// with the object and relation name.
		/// </summary>
		public RelEduFormDiagnosisRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) {
		}

		// Get a read-only copy of the list with sorting
		public IEntityObjectList<RelEduFormDiagnosis> GetReadOnlyList() {
			IEntityObjectList<RelEduFormDiagnosis> ret = ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormDiagnosis>();
			CopyToListAndMakeReadOnly(ret);
			return ret;
		}

		public IEntityObjectList<RelEduFormDiagnosis> GetSortedList(string propName, SortDirection dir) { 
			IEntityObjectList<RelEduFormDiagnosis> ret = ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormDiagnosis>();
			CopyToListAndSort(ret, propName, dir);
			return ret; 
		}

		public IEntityObjectList<RelEduFormDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<RelEduFormDiagnosis> ret = ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormDiagnosis>();
			CopyToListAndSort(ret, propertyNames, dir);
			return ret;
		}

		// Get the list with sorting
		public IEntityObjectList<RelEduFormDiagnosis> GetSortedList(System.Collections.IComparer comparer) { 
			IEntityObjectList<RelEduFormDiagnosis> ret = ObjectContext.EntityMapFactory.CreateEntityList<RelEduFormDiagnosis>();
			CopyToListAndSort(ret, comparer);
			return ret;
		}
		// Find method return type should be consistent
		public new IEntityObjectList<RelEduFormDiagnosis> Find(string qualifierFormat, params object[] parameters) {
			// The cast throws InvalidCastException if the base result is not a list of this type.
			return (IEntityObjectList<RelEduFormDiagnosis>) base.Find(qualifierFormat, parameters);
		}

	}
}
