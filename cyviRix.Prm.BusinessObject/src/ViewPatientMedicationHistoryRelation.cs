namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using System.Collections;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;
    using AttributeList = System.Collections.Specialized.StringDictionary;
	/// <summary>
	/// Provides relation methods for ViewPatientMedicationHistory
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewPatientMedicationHistoryRelation:
			ObjectRelationBase<ViewPatientMedicationHistory> {
		/// <summary>
		/// Uses the base defaults for the update and delete rules.
		/// </summary>
		public ViewPatientMedicationHistoryRelation(IEntityObject eo, string aRelation)  
			: base(eo, aRelation) {
		}

		public ViewPatientMedicationHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// Returns an non-modifiable data view for this relation.
		/// </summary>
        public IEntityObjectList<ViewPatientMedicationHistory> GetReadOnlyList() {
            // The list comes from the factory, so it is the same list type the map's
            // CreateEntityList builds.
            IEntityObjectList<ViewPatientMedicationHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientMedicationHistory>();
        
			// The caller gets a copy; later changes to the relation do not reach this list, and
			// the list rejects edits.
			CopyToListAndMakeReadOnly(list);

			return list;
		}

        public IEntityObjectList<ViewPatientMedicationHistory> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewPatientMedicationHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientMedicationHistory>();

            // propName must name a property that GetProperty can resolve, or sorting cannot read
            // the value.
            CopyToListAndSort(list, propName, dir);

            return list;
        }

        /// <summary>
        /// Ties on the first name are broken by the next name in array order.
        /// </summary>
        public IEntityObjectList<ViewPatientMedicationHistory> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewPatientMedicationHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientMedicationHistory>();

            CopyToListAndSort(list, propertyNames, dir);

            return list;
        }

        /// <summary>
        /// Returns a sorted list of ViewPatientMedicationHistory with a provided comparer.
        /// </summary>
        /// <param name="comparer">The IComparer implementation to use when comparing source objects.</param>
        /// <returns>A sorted list of ViewPatientMedicationHistory.</returns>
        public IEntityObjectList<ViewPatientMedicationHistory> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewPatientMedicationHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientMedicationHistory>();

            CopyToListAndSort(list, comparer);

            return list;
        }


		/// <summary>
		/// Finds ViewPatientMedicationHistory matching a criteria.
		/// </summary>
		/// <param name="qualifierFormat">order is important, first parameter is object1, second is object2</param>
		/// <param name="parameters">objects used in the qualifier</param>
		/// <returns>Qualified ViewPatientMedicationHistory in a list.</returns>
        public IEntityObjectList<ViewPatientMedicationHistory> Find(string qualifierFormat, params object[] parameters) {
			// The cast assumes the base Find returns a list typed for
			// ViewPatientMedicationHistory.
			return (IEntityObjectList<ViewPatientMedicationHistory>)base.Find(qualifierFormat, parameters);
		}
	}
}
