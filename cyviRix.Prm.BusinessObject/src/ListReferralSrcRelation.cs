/*
 * Typed wrapper over ObjectRelationBase for relations whose members are ListReferralSrc objects.
 * Every list method gets a new typed list from the context's EntityMapFactory and has a base
 * helper fill it, read-only or sorted, so no result is shared between calls.
 */
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListReferralSrcRelation : ObjectRelationBase<ListReferralSrc>
    {


        #region constructors

        /// <summary>
        /// Leaves the update and delete rules to the base constructor.
        /// </summary>
        public ListReferralSrcRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        { }
        /// <summary>
        /// Passes explicit update and delete rules through to the base.
        /// </summary>
        public ListReferralSrcRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        { }
        #endregion

        #region Public Methods

        /// <summary>
        /// Hides the base GetReadOnlyList with a version typed to ListReferralSrc.
        /// </summary>
        public new IEntityObjectList<ListReferralSrc> GetReadOnlyList()
        {
            IEntityObjectList<ListReferralSrc> l = ObjectContext.EntityMapFactory.CreateEntityList<ListReferralSrc>();
            CopyToListAndMakeReadOnly(l);
            return l;
        }

        /// <summary>
        /// Sorts on one property name in the given direction.
        /// </summary>
        public IEntityObjectList<ListReferralSrc> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListReferralSrc> l = ObjectContext.EntityMapFactory.CreateEntityList<ListReferralSrc>();
            CopyToListAndSort(l, propName, dir);
            return l;
        }

        /// <summary>
        /// Sorts on several property names, all in the same direction.
        /// </summary>
        public IEntityObjectList<ListReferralSrc> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListReferralSrc> l = ObjectContext.EntityMapFactory.CreateEntityList<ListReferralSrc>();
            CopyToListAndSort(l, propertyNames, dir);
            return l;
        }

        /// <summary>
        /// Ordering is fully delegated to the supplied non-generic comparer.
        /// </summary>
        public IEntityObjectList<ListReferralSrc> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListReferralSrc> l = ObjectContext.EntityMapFactory.CreateEntityList<ListReferralSrc>();
            CopyToListAndSort(l, comparer);
            return l;
        }

        /// <summary>
        /// Casting through object makes this a runtime cast that throws InvalidCastException if the
        /// base result is not this typed list.
        /// </summary>
        public IEntityObjectList<ListReferralSrc> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListReferralSrc>)(object)base.Find(qualifierFormat, parameters);
        }
        #endregion
    }
}
