/*
 * Typed wrapper over a relation's member entities of type ListSentMethod. Each accessor creates a
 * new list through EntityMapFactory and fills it from the relation with a base helper, so every
 * call returns its own list object. Find formats a qualifier through the base class and casts the
 * result to the typed list.
 */
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListSentMethodRelation  : ObjectRelationBase<ListSentMethod>
    {
        public ListSentMethodRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// The update and delete rules are passed unchanged to the base relation.
        /// </summary>
        public ListSentMethodRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule,
            System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<ListSentMethod> GetReadOnlyList()
        {
            // A fresh list is created on every call and then filled and made read-only by the base
            // helper.
            IEntityObjectList<ListSentMethod> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSentMethod>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<ListSentMethod> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListSentMethod> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSentMethod>();
            // Sorts on one property name in the given direction; the overloads below take several
            // names or a custom comparer.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<ListSentMethod> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListSentMethod> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSentMethod>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<ListSentMethod> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListSentMethod> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSentMethod>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        public IEntityObjectList<ListSentMethod> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListSentMethod>) base.Find(qualifierFormat, parameters);
        }

    }
}
