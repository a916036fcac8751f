/*
 * Wraps a related set of ViewPatientCaseCSEduForm entities for an owner entity and a relation
 * name. It hides base list methods with new so they return typed lists. Each copy method first
 * creates an empty typed list through the EntityMapFactory and then lets the base fill it, so
 * callers get a new list object on each call.
 */
namespace cyviRix.Prm.BusinessObject {
    using Neo.Core;
    using Neo.Framework;
    using System.Data;

    #region ViewPatientCaseCSEduFormRelation, a subclass of IEntityObjectList
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewPatientCaseCSEduFormRelation : ObjectRelationBase<ViewPatientCaseCSEduForm> {
        public ViewPatientCaseCSEduFormRelation(IEntityObject eo, string aRelation): base(eo, aRelation) {
        }

        /// <summary>
        /// The update and delete rules are passed to the base unchanged.
        /// </summary>
        public ViewPatientCaseCSEduFormRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule) {
        }

        public new IEntityObjectList<ViewPatientCaseCSEduForm> GetReadOnlyList() {
            // Gets an empty typed list from the factory, then CopyToListAndMakeReadOnly fills it.
            // The returned list is a separate object from the relation itself.
            IEntityObjectList<ViewPatientCaseCSEduForm> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCaseCSEduForm>();
            base.CopyToListAndMakeReadOnly(newList);
            return newList;
        }

        public new IEntityObjectList<ViewPatientCaseCSEduForm> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ViewPatientCaseCSEduForm> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCaseCSEduForm>();
            base.CopyToListAndSort(newList, propName, dir);
            return newList;
        }

        /// <summary>
        /// Same pattern as the single-name overload, but it sorts by several property names in one
        /// direction.
        /// </summary>
        public new IEntityObjectList<ViewPatientCaseCSEduForm> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ViewPatientCaseCSEduForm> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCaseCSEduForm>();
            base.CopyToListAndSort(newList, propertyNames, dir);
            return newList;
        }

        public new IEntityObjectList<ViewPatientCaseCSEduForm> GetSortedList(System.Collections.IComparer comparer) {
            // The comparer decides the order; the list is created the same way as in the other
            // overloads.
            IEntityObjectList<ViewPatientCaseCSEduForm> newList = ObjectContext.EntityMapFactory.CreateEntityList<ViewPatientCaseCSEduForm>();
            base.CopyToListAndSort(newList, comparer);
            return newList;
        }

        public new IEntityObjectList<ViewPatientCaseCSEduForm> Find(string qualifierFormat, params object[] parameters) {
            // Casts the base result to the typed interface. A non-null result of another list type
            // would throw InvalidCastException.
            return (IEntityObjectList<ViewPatientCaseCSEduForm>)base.Find(qualifierFormat, parameters);
        }

    }
    #endregion

}
