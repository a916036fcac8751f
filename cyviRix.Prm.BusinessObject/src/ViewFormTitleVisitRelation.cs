/*
 * Wraps a named relation from an owning entity object to its ViewFormTitleVisit objects on
 * ObjectRelationBase, with optional update and delete rules. Each list method creates a new empty
 * typed list through the context's EntityMapFactory. A base call then fills it, either read-only
 * or sorted by one property, several properties or a comparer, and the method returns that new
 * list.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
    public class ViewFormTitleVisitRelation : ObjectRelationBase<ViewFormTitleVisit>
    {
        public ViewFormTitleVisitRelation(IEntityObject eo, string aRelation): base(eo, aRelation)
        {
        }

        /// <summary>
        /// Also hands update and delete rules to the base; the two-argument constructor passes
        /// none.
        /// </summary>
        public ViewFormTitleVisitRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule): base(eo, aRelation, updateRule, deleteRule)
        {
        }

        #region New Finder Method
        public IEntityObjectList<ViewFormTitleVisit> GetReadOnlyList()
        {
            IEntityObjectList<ViewFormTitleVisit> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFormTitleVisit>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }

        public IEntityObjectList<ViewFormTitleVisit> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewFormTitleVisit> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFormTitleVisit>();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }

        public IEntityObjectList<ViewFormTitleVisit> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewFormTitleVisit> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFormTitleVisit>();
            // Like the single-property overload, but sorts by several property names with one
            // direction for all of them.
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }

        public IEntityObjectList<ViewFormTitleVisit> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewFormTitleVisit> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFormTitleVisit>();
            CopyToListAndSort(aList, comparer);
            return aList;
        }

        public IEntityObjectList<ViewFormTitleVisit> Find(String qualifierFormat, params object[] parameters)
        {
            // Casts the base result to the typed list; the cast throws InvalidCastException if it
            // is of another type.
            return (IEntityObjectList<ViewFormTitleVisit>)base.Find(qualifierFormat, parameters);
        }
        #endregion
    }
}
