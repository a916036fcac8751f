/*
 * Exposes a relation whose members are GarvivexViewFindSFScheduleDetail objects, tied to the
 * entity and relation name given at construction. Each list method obtains a new empty typed list
 * from ObjectContext.EntityMapFactory, has a base helper fill it, and returns it. Callers
 * therefore work on a separate list, not on the relation's own collection.
 */
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class GarvivexViewFindSFScheduleDetailRelation : ObjectRelationBase<GarvivexViewFindSFScheduleDetail> {

        public GarvivexViewFindSFScheduleDetailRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
        }

        /// <summary>
        /// Also forwards the update and delete rules to the base.
        /// </summary>
        public GarvivexViewFindSFScheduleDetailRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// Copies the current members into a new list that the base helper marks read-only.
        /// </summary>
        public IEntityObjectList<GarvivexViewFindSFScheduleDetail> GetReadOnlyList() {
            IEntityObjectList<GarvivexViewFindSFScheduleDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindSFScheduleDetail>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts the copy by one property in the given direction; the overloads below sort by
        /// several property names or by a caller-supplied IComparer.
        /// </summary>
        public IEntityObjectList<GarvivexViewFindSFScheduleDetail> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<GarvivexViewFindSFScheduleDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindSFScheduleDetail>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<GarvivexViewFindSFScheduleDetail> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<GarvivexViewFindSFScheduleDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindSFScheduleDetail>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<GarvivexViewFindSFScheduleDetail> GetSortedList(IComparer comparer) {
            IEntityObjectList<GarvivexViewFindSFScheduleDetail> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindSFScheduleDetail>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Delegates to the base Find and casts its untyped result to the typed list.
        /// </summary>
        public IEntityObjectList<GarvivexViewFindSFScheduleDetail> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<GarvivexViewFindSFScheduleDetail>) base.Find(qualifierFormat, parameters);
        }
    }
}
