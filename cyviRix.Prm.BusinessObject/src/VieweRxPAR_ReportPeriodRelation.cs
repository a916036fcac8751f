/*
 * Typed wrapper over ObjectRelationBase for the VieweRxPAR_ReportPeriod objects that an owning
 * entity eo reaches through the relation named aRelation. Each list method gets an empty typed
 * list from the context's EntityMapFactory, fills it with an inherited CopyTo… helper, and returns
 * that new list rather than the relation itself. Find casts the base result to this entity's list
 * type.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    #pragma warning disable 1591
    [ExcludeFromCodeCoverage]
    public class VieweRxPAR_ReportPeriodRelation : ObjectRelationBase<VieweRxPAR_ReportPeriod>
    {

        #region Members
        #endregion

        #region Constructors
        /// <summary>
        /// The owner and the relation name go to the base class, with no update or delete Rule
        /// given.
        /// </summary>
        public VieweRxPAR_ReportPeriodRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        { }

        /// <summary>
        /// Passes explicit update and delete Rules through to the base class.
        /// </summary>
        public VieweRxPAR_ReportPeriodRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        { }
        #endregion

        #region Method
        public IEntityObjectList<VieweRxPAR_ReportPeriod> GetReadOnlyList()
        {
            // A new list on each call, filled by CopyToListAndMakeReadOnly.
            IEntityObjectList<VieweRxPAR_ReportPeriod> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxPAR_ReportPeriod>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<VieweRxPAR_ReportPeriod> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<VieweRxPAR_ReportPeriod> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxPAR_ReportPeriod>();
            // Sorts by one property name in the given direction.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<VieweRxPAR_ReportPeriod> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<VieweRxPAR_ReportPeriod> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxPAR_ReportPeriod>();
            // Sorts by several property names, in the order given, with one shared direction.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<VieweRxPAR_ReportPeriod> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<VieweRxPAR_ReportPeriod> list = ObjectContext.EntityMapFactory.CreateEntityList<VieweRxPAR_ReportPeriod>();
            // Ordering is left entirely to the caller's IComparer.
            CopyToListAndSort(list, comparer);
            return list;
        }

        public IEntityObjectList<VieweRxPAR_ReportPeriod> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast throws InvalidCastException if the base result is not a list of this entity
            // type.
            return (IEntityObjectList<VieweRxPAR_ReportPeriod>)base.Find(qualifierFormat, parameters);
        }


        #endregion
    }
    #pragma warning restore 1591
}
