/*
 * Wraps a named relation of one entity whose members are ViewVisit objects. Each list method
 * creates a new empty ViewVisit list from the EntityMapFactory and lets the base class fill it.
 * The base makes it read-only, or sorts it by one property, by several properties or by a
 * comparer. The method then returns that new list.
 */
namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewVisitRelation : Neo.Framework.ObjectRelationBase<ViewVisit>
    {
        public ViewVisitRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Passes the System.Data.Rule values for update and delete on to the base; the
        /// two-argument constructor leaves them to the base.
        /// </summary>
        public ViewVisitRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public Neo.Core.IEntityObjectList<ViewVisit> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<ViewVisit> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewVisit>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public Neo.Core.IEntityObjectList<ViewVisit> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ViewVisit> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewVisit>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public Neo.Core.IEntityObjectList<ViewVisit> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ViewVisit> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewVisit>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public Neo.Core.IEntityObjectList<ViewVisit> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ViewVisit> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewVisit>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Casts the base result to a ViewVisit list; a result of another type raises
        /// InvalidCastException.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewVisit> Find(string qualifierFormat, params object [] parameters)
        {
            return (Neo.Core.IEntityObjectList<ViewVisit>)base.Find(qualifierFormat, parameters);
        }
    }
    
}
