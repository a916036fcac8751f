using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
	/// Relation list for each foreign index of eRxMedicationHistoryOutbounds.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class eRxMedicationHistoryOutboundRelation : ObjectRelationBase<eRxMedicationHistoryOutbound> {

        /// <summary>
        /// Binds this list to the owning entity and the named relation; the relation name must
        /// match a key registered in the map's relation infos.
        /// </summary>
        public eRxMedicationHistoryOutboundRelation(IEntityObject eo, string aRelation): base(eo, aRelation) {
        }

        /// <summary>
        /// Same as above, with explicit update and delete rules for the relation instead of the
        /// base defaults.
        /// </summary>
        public eRxMedicationHistoryOutboundRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule) {
        }

        /// <summary>
        /// Create a list that contains the current elements (read-only)
        /// </summary>
        public IEntityObjectList<eRxMedicationHistoryOutbound> GetReadOnlyList() {
            // Each call builds a new list, so changes to the relation after this call are not
            // reflected in the returned list.
            IEntityObjectList<eRxMedicationHistoryOutbound> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxMedicationHistoryOutbound>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Create a sorted list that contains the current elements (read-only)
        /// </summary>
        public IEntityObjectList<eRxMedicationHistoryOutbound> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<eRxMedicationHistoryOutbound> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxMedicationHistoryOutbound>();
            // The sort applies only to this copy; the relation's own order is left as it was.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Create a sorted list that contains the current elements (read-only)
        /// </summary>
        public IEntityObjectList<eRxMedicationHistoryOutbound> GetSortedList(string[] propertyNames, SortDirection dir) {
            // With several property names, one direction applies to all of them.
            IEntityObjectList<eRxMedicationHistoryOutbound> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxMedicationHistoryOutbound>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Create a sorted list that contains the current elements (read-only)
        /// </summary>
        public IEntityObjectList<eRxMedicationHistoryOutbound> GetSortedList(IComparer comparer) {
            IEntityObjectList<eRxMedicationHistoryOutbound> list = ObjectContext.EntityMapFactory.CreateEntityList<eRxMedicationHistoryOutbound>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Allows querying from the many side
        /// </summary>
        public IEntityObjectList<eRxMedicationHistoryOutbound> Find(string qualifierFormat, params object[] parameters) {
            // The cast assumes the base query returns a typed list of this entity.
            return (IEntityObjectList<eRxMedicationHistoryOutbound>)base.Find(qualifierFormat, parameters);
        }

    }
}
