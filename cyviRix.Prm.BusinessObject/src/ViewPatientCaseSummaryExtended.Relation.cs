/*
 * Wraps the entities related to an owner through a named relation as typed
 * ViewPatientCaseSummaryExtended lists. Each copy method asks the EntityMapFactory for a new empty
 * list and has the base fill it, either read-only or sorted. Callers therefore always receive a
 * new list object.
 */
namespace cyviRix.Prm.BusinessObject {
    using Neo.Core;
    using Neo.Framework;
    using System.Data;

    #region ViewPatientCaseSummaryExtendedRelation, a subclass of IEntityObjectList
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewPatientCaseSummaryExtendedRelation : ObjectRelationBase<ViewPatientCaseSummaryExtended> {
        public ViewPatientCaseSummaryExtendedRelation(IEntityObject eo, string aRelation): base(eo, aRelation) {
        }

        /// <summary>
        /// The update and delete rules go to the base unchanged.
        /// </summary>
        public ViewPatientCaseSummaryExtendedRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule) {
        }

        public new IEntityObjectList<ViewPatientCaseSummaryExtended> GetReadOnlyList() {
            // Creates an empty typed list, then CopyToListAndMakeReadOnly fills it. The result is
            // separate from the relation.
            IEntityObjectList<ViewPatientCaseSummaryExtended> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCaseSummaryExtended>();
            base.CopyToListAndMakeReadOnly(newList);
            return newList;
        }

        public new IEntityObjectList<ViewPatientCaseSummaryExtended> GetSortedList(string propName, SortDirection dir) {
            // Sorts by one property name in the given direction into a new list.
            IEntityObjectList<ViewPatientCaseSummaryExtended> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCaseSummaryExtended>();
            base.CopyToListAndSort(newList, propName, dir);
            return newList;
        }

        public new IEntityObjectList<ViewPatientCaseSummaryExtended> GetSortedList(string[] propertyNames, SortDirection dir) {
            // Same as the single-name overload, but with several property names applied in one
            // direction.
            IEntityObjectList<ViewPatientCaseSummaryExtended> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCaseSummaryExtended>();
            base.CopyToListAndSort(newList, propertyNames, dir);
            return newList;
        }

        public new IEntityObjectList<ViewPatientCaseSummaryExtended> GetSortedList(System.Collections.IComparer comparer) {
            // Order comes entirely from the supplied comparer.
            IEntityObjectList<ViewPatientCaseSummaryExtended> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCaseSummaryExtended>();
            base.CopyToListAndSort(newList, comparer);
            return newList;
        }

        public new IEntityObjectList<ViewPatientCaseSummaryExtended> Find(string qualifierFormat, params object[] parameters) {
            // Casts the base result to the typed interface. A non-null result of another type
            // throws InvalidCastException.
            return (IEntityObjectList<ViewPatientCaseSummaryExtended>)base.Find(qualifierFormat, parameters);
        }

    }
    #endregion

}
