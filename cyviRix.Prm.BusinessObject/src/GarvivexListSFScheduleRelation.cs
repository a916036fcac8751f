/*
 * Exposes the GarvivexListSFSchedule members of one named relation on an entity as typed lists.
 * The Get methods get a new empty list from EntityMapFactory, let a base helper fill it (read-only
 * or sorted), and return it, so no two calls share a list object. One constructor also hands
 * update and delete rules to the base.
 */
using System.Collections;
using System.Data;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Typed wrapper over a relation whose members are GarvivexListSFSchedule records.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class GarvivexListSFScheduleRelation : ObjectRelationBase<GarvivexListSFSchedule>
    {
        public GarvivexListSFScheduleRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        public GarvivexListSFScheduleRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }
        /// <summary>
        /// The list is created first so the base helper has a typed target to copy into.
        /// </summary>
        public Neo.Core.IEntityObjectList<GarvivexListSFSchedule> GetReadOnlyList()
        {
            IEntityObjectList<GarvivexListSFSchedule> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListSFSchedule>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        public Neo.Core.IEntityObjectList<GarvivexListSFSchedule> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<GarvivexListSFSchedule> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListSFSchedule>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        /// <summary>
        /// All the property names go to the base sort with a single direction.
        /// </summary>
        public Neo.Core.IEntityObjectList<GarvivexListSFSchedule> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<GarvivexListSFSchedule> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListSFSchedule>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public Neo.Core.IEntityObjectList<GarvivexListSFSchedule> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<GarvivexListSFSchedule> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListSFSchedule>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// The base returns the untyped list, so this cast fails with InvalidCastException if the
        /// object lacks the typed interface.
        /// </summary>
        public new Neo.Core.IEntityObjectList<GarvivexListSFSchedule> Find(string qualifierFormat, params object[] parameters)
        {
            return ((Neo.Core.IEntityObjectList<GarvivexListSFSchedule>)(Neo.Core.IEntityObjectList) base.Find(qualifierFormat, parameters));
        }
    }
}
