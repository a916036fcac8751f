/*
 * Typed collection of the ListProcedureHistoryStatus objects reached through one named relation of
 * an owning entity. Each Get method asks EntityMapFactory for a new empty typed list and has the
 * base class copy the relation's members into it, either read-only or sorted. Each call therefore
 * returns a new list.
 */
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class ListProcedureHistoryStatusRelation : Neo.Framework.ObjectRelationBase<ListProcedureHistoryStatus>
    {
        public ListProcedureHistoryStatusRelation(Neo.Core.IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Takes the update and delete rules for the relation and passes them to the base class;
        /// the shorter constructor passes no rules.
        /// </summary>
        public ListProcedureHistoryStatusRelation(Neo.Core.IEntityObject eo, string aRelation,
            System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public Neo.Core.IEntityObjectList<ListProcedureHistoryStatus> GetReadOnlyList()
        {
            var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureHistoryStatus>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts by one property name in the given direction. The overloads below sort by several
        /// names or by an IComparer instead.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListProcedureHistoryStatus> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureHistoryStatus>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public Neo.Core.IEntityObjectList<ListProcedureHistoryStatus> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureHistoryStatus>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public Neo.Core.IEntityObjectList<ListProcedureHistoryStatus> GetSortedList(System.Collections.IComparer comparer)
        {
            var list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListProcedureHistoryStatus>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// The base result is cast to the typed list interface.
        /// </summary>
        public Neo.Core.IEntityObjectList<ListProcedureHistoryStatus> Find(string qualifierFormat, params object[] parameters)
        {
            return (Neo.Core.IEntityObjectList<ListProcedureHistoryStatus>)base.Find(qualifierFormat, parameters);
        }
    }
}
