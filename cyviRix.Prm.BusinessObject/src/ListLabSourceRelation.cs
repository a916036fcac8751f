/*
 * Gives typed access to a relation whose targets are ListLabSource entities. Each list method asks
 * the context's entity map factory for an empty ListLabSource list and fills it with the matching
 * base copy helper: read-only, sorted by one or more property names, or sorted by a comparer. Find
 * casts the base result to the typed list interface.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Framework;
    using Neo.Core;

    [ExcludeFromCodeCoverage]
    public class ListLabSourceRelation : Neo.Framework.ObjectRelationBase<ListLabSource>
    {
        public ListLabSourceRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) { }
        public ListLabSourceRelation(IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        /// <summary>
        /// These members hide the base versions with new rather than overriding them. The typed
        /// list is returned only when the call is made through a ListLabSourceRelation reference; a
        /// call through the base type runs the base method.
        /// </summary>
        new public IEntityObjectList<ListLabSource> GetReadOnlyList()
        {
            IEntityObjectList<ListLabSource> retList = ObjectContext.EntityMapFactory.CreateEntityList<ListLabSource>();
            CopyToListAndMakeReadOnly(retList);
            return retList;
        }

        new public IEntityObjectList<ListLabSource> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ListLabSource> retList = ObjectContext.EntityMapFactory.CreateEntityList<ListLabSource>();
            CopyToListAndSort(retList, propName, dir);
            return retList;
        }
        new public IEntityObjectList<ListLabSource> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ListLabSource> retList = ObjectContext.EntityMapFactory.CreateEntityList<ListLabSource>();
            CopyToListAndSort(retList, propertyNames, dir);
            return retList;
        }

        new public IEntityObjectList<ListLabSource> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ListLabSource> retList = ObjectContext.EntityMapFactory.CreateEntityList<ListLabSource>();
            CopyToListAndSort(retList, comparer);
            return retList;
        }

        new public IEntityObjectList<ListLabSource> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ListLabSource>)base.Find(qualifierFormat, parameters);
        }
    } // End class ListLabSourceRelation
}
