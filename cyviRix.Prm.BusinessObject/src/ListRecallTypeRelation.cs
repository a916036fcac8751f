/*
 * Typed wrapper over ObjectRelationBase for relations whose members are ListRecallType objects.
 * Each list method asks the context's EntityMapFactory for a fresh typed list and lets a
 * base-class helper fill it, either read-only or sorted, so callers get a new list from every
 * call.
 */
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListRecallTypeRelation : ObjectRelationBase<ListRecallType>
    {


        #region constructors

        /// <summary>
        /// Leaves the update and delete rules to the base constructor.
        /// </summary>
        public ListRecallTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        { }
        /// <summary>
        /// Passes explicit update and delete rules through to the base.
        /// </summary>
        public ListRecallTypeRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        { }
        #endregion

        #region Public Methods

        /// <summary>
        /// Hides the base GetReadOnlyList with a version typed to ListRecallType.
        /// </summary>
        public new IEntityObjectList<ListRecallType> GetReadOnlyList()
        {
            IEntityObjectList<ListRecallType> l = ObjectContext.EntityMapFactory.CreateEntityList<ListRecallType>();
            CopyToListAndMakeReadOnly(l);
            return l;
        }

        /// <summary>
        /// Sorts on one property name in the given direction.
        /// </summary>
        public IEntityObjectList<ListRecallType> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListRecallType> l = ObjectContext.EntityMapFactory.CreateEntityList<ListRecallType>();
            CopyToListAndSort(l, propName, dir);
            return l;
        }

        /// <summary>
        /// Sorts on several property names, all in the same direction.
        /// </summary>
        public IEntityObjectList<ListRecallType> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListRecallType> l = ObjectContext.EntityMapFactory.CreateEntityList<ListRecallType>();
            CopyToListAndSort(l, propertyNames, dir);
            return l;
        }

        /// <summary>
        /// Sorting is fully delegated to the supplied non-generic comparer.
        /// </summary>
        public IEntityObjectList<ListRecallType> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListRecallType> l = ObjectContext.EntityMapFactory.CreateEntityList<ListRecallType>();
            CopyToListAndSort(l, comparer);
            return l;
        }

        /// <summary>
        /// Casting through object forces a runtime cast, so an InvalidCastException is thrown if
        /// the base result is not this typed list.
        /// </summary>
        public IEntityObjectList<ListRecallType> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListRecallType>)(object)base.Find(qualifierFormat, parameters);
        }
        #endregion
    }
}
