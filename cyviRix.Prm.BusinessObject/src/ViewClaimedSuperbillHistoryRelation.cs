/*
 * Wraps a Neo ObjectRelationBase for the ViewClaimedSuperbillHistory objects reached from one
 * entity through a named relation. Each list method gets an empty list from
 * ObjectContext.EntityMapFactory and passes it to a base helper that fills it, either read-only or
 * sorted. The method then returns that list.
 */
using Neo.Core;
using System.Collections;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
    public class ViewClaimedSuperbillHistoryRelation : Neo.Framework.ObjectRelationBase<ViewClaimedSuperbillHistory>
    {
        public ViewClaimedSuperbillHistoryRelation(IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// Passes update and delete rules to the base; the two-argument constructor passes none.
        /// </summary>
        public ViewClaimedSuperbillHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        public IEntityObjectList<ViewClaimedSuperbillHistory> GetReadOnlyList()
        {
            // The list comes from the entity map factory rather than being constructed here. The
            // base helper fills it and makes it read-only before it is returned.
            IEntityObjectList<ViewClaimedSuperbillHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewClaimedSuperbillHistory>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        public IEntityObjectList<ViewClaimedSuperbillHistory> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewClaimedSuperbillHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewClaimedSuperbillHistory>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// With several property names, the single direction applies to every one of them.
        /// </summary>
        public IEntityObjectList<ViewClaimedSuperbillHistory> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewClaimedSuperbillHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewClaimedSuperbillHistory>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Ordering comes entirely from the comparer, so there is no direction argument.
        /// </summary>
        public IEntityObjectList<ViewClaimedSuperbillHistory> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewClaimedSuperbillHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewClaimedSuperbillHistory>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        public new IEntityObjectList<ViewClaimedSuperbillHistory> Find(string qualifierFormat, params object[] parameters)
        {
            // Hides the base Find and casts its result, which throws if the base returns another
            // list type.
            return (IEntityObjectList<ViewClaimedSuperbillHistory>)base.Find(qualifierFormat, parameters);
        }
    }
}
