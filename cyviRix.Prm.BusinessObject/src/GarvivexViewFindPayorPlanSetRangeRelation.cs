/*
 * Exposes a relation whose members are GarvivexViewFindPayorPlanSetRange objects, tied to the
 * entity and relation name given at construction. Each list method asks
 * ObjectContext.EntityMapFactory for a new empty typed list, lets a base helper fill it, then
 * returns it. Callers therefore get a separate list rather than the relation's own collection.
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
    public class GarvivexViewFindPayorPlanSetRangeRelation : ObjectRelationBase<GarvivexViewFindPayorPlanSetRange> {

        public GarvivexViewFindPayorPlanSetRangeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
        }

        /// <summary>
        /// Also passes the update and delete rules through to the base.
        /// </summary>
        public GarvivexViewFindPayorPlanSetRangeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

        /// <summary>
        /// Copies the current members into a new list that the base helper then marks read-only.
        /// </summary>
        public IEntityObjectList<GarvivexViewFindPayorPlanSetRange> GetReadOnlyList() {
            IEntityObjectList<GarvivexViewFindPayorPlanSetRange> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindPayorPlanSetRange>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts the copy by one property in the given direction; the overloads below sort by
        /// several property names or by a caller-supplied IComparer.
        /// </summary>
        public IEntityObjectList<GarvivexViewFindPayorPlanSetRange> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<GarvivexViewFindPayorPlanSetRange> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindPayorPlanSetRange>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<GarvivexViewFindPayorPlanSetRange> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<GarvivexViewFindPayorPlanSetRange> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindPayorPlanSetRange>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<GarvivexViewFindPayorPlanSetRange> GetSortedList(IComparer comparer) {
            IEntityObjectList<GarvivexViewFindPayorPlanSetRange> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewFindPayorPlanSetRange>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Delegates to the base Find and casts its untyped result to the typed list.
        /// </summary>
        public IEntityObjectList<GarvivexViewFindPayorPlanSetRange> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<GarvivexViewFindPayorPlanSetRange>) base.Find(qualifierFormat, parameters);
        }
    }
}
