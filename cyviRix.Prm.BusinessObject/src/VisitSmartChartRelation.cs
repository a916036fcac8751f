/*
 * Exposes the VisitSmartChart objects reached through one named relation of an owning entity as
 * typed lists. Each getter asks ObjectContext.EntityMapFactory for an empty VisitSmartChart list,
 * hands it to a base helper that fills it (read-only or sorted), and returns it, so every call
 * yields a new list instance. The second constructor also passes update and delete Rules to the
 * base along with the entity and relation name.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Data;
    using System.Collections;
    using Neo.Core.Util;
    using Neo.Core;
    using Neo.Framework;
    using cyviRix.Prm.BusinessObject;
    using System.Diagnostics.CodeAnalysis;


    [ExcludeFromCodeCoverage]
    public class VisitSmartChartRelation : ObjectRelationBase<VisitSmartChart>
    {
        public VisitSmartChartRelation(IEntityObject eo, string aRelation)
        : base(eo, aRelation)
        {
        }

        public VisitSmartChartRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
        : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<VisitSmartChart> GetReadOnlyList()
        {
            IEntityObjectList<VisitSmartChart> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitSmartChart>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<VisitSmartChart> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<VisitSmartChart> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitSmartChart>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<VisitSmartChart> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<VisitSmartChart> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitSmartChart>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// The supplied non-generic IComparer is passed unchanged to the base sort helper.
        /// </summary>
        public IEntityObjectList<VisitSmartChart> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<VisitSmartChart> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitSmartChart>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Filtering is done by the base. The cast throws InvalidCastException if the base returns
        /// a list of another type.
        /// </summary>
        public IEntityObjectList<VisitSmartChart> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<VisitSmartChart>)base.Find(qualifierFormat, parameters);
        }
    }
}
