using Neo.Core;
using Neo.Framework;
using System;
using System.Collections;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject { 
	/// <summary>
	/// RelationObject representation of the RelPatientCP_HealthConcern_PatientHistory table in the database.
	/// Do not make changes to this class.  Instead, change the source in the /EntityDesign folder.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelPatientCP_HealthConcern_PatientHistoryRelation
		: ObjectRelationBase<RelPatientCP_HealthConcern_PatientHistory> {
		public RelPatientCP_HealthConcern_PatientHistoryRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) { }
		public RelPatientCP_HealthConcern_PatientHistoryRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }
		public IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory> GetReadOnlyList() {
			// This will create a deep clone of the list.  
			// We don't use the set accessor since it would be converted 
			// to a non-deep clone readonly list.
			IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory> myTempList
				= ObjectContext.EntityMapFactory
				.CreateEntityList<RelPatientCP_HealthConcern_PatientHistory>();

			// The copy is read-only, so changes made through it do not reach the relation.
			base.CopyToListAndMakeReadOnly(myTempList);
			return myTempList;
		}
		public IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory> myTempList
				= ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_HealthConcern_PatientHistory>();

			// Sorts a copy by one property; the items in the relation keep their order.
			base.CopyToListAndSort(myTempList, propName, dir);
			return myTempList;
		}
		public IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory> myTempList
				= ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_HealthConcern_PatientHistory>();

			// Sorts a copy by several properties in order, all in the same direction.
			base.CopyToListAndSort(myTempList, propertyNames, dir);
			return myTempList;
		}
		public IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory> GetSortedList(IComparer comparer) {
			IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory> myTempList
				= ObjectContext.EntityMapFactory.CreateEntityList<RelPatientCP_HealthConcern_PatientHistory>();

			base.CopyToListAndSort(myTempList, comparer);
			return myTempList;
		}
		public IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory> Find(string qualifierFormat, params Object[] parameters) {
			// The cast requires base.Find to return the typed list for this entity.
			return (IEntityObjectList<RelPatientCP_HealthConcern_PatientHistory>)base.Find(qualifierFormat, parameters);
		}

	}
}
