/*
 * Exposes a named relation from an entity object as typed RelChargeTicketSP lists. Each list
 * method creates a fresh empty typed list from the context's EntityMapFactory and lets a base
 * helper fill it, so callers receive a new list object rather than the relation's own collection.
 * Find narrows the base query result to the typed list with a direct cast.
 */
using Neo.Core;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelChargeTicketSPRelation: ObjectRelationBase<RelChargeTicketSP>
    {
        public RelChargeTicketSPRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
        public RelChargeTicketSPRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        /// <summary>
        /// The returned list is filled and then made read-only by the base helper.
        /// </summary>
        public IEntityObjectList<RelChargeTicketSP> GetReadOnlyList() { IEntityObjectList<RelChargeTicketSP> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketSP>(); CopyToListAndMakeReadOnly(list); return list; }
        /// <summary>
        /// Sorts by one property name in the given direction; the overloads below sort by several
        /// names or by a custom IComparer.
        /// </summary>
        public IEntityObjectList<RelChargeTicketSP> GetSortedList(string propName, SortDirection dir) { IEntityObjectList<RelChargeTicketSP> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketSP>(); CopyToListAndSort(list, propName, dir); return list; }
        public IEntityObjectList<RelChargeTicketSP> GetSortedList(string[] propertyNames, SortDirection dir) { IEntityObjectList<RelChargeTicketSP> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketSP>(); CopyToListAndSort(list, propertyNames, dir); return list; }
        public IEntityObjectList<RelChargeTicketSP> GetSortedList(System.Collections.IComparer comparer) { IEntityObjectList<RelChargeTicketSP> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketSP>(); CopyToListAndSort(list, comparer); return list; }
        /// <summary>
        /// Direct cast, so a base result of another list type throws InvalidCastException rather
        /// than returning null.
        /// </summary>
        public new IEntityObjectList<RelChargeTicketSP> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<RelChargeTicketSP>) base.Find(qualifierFormat, parameters); }
    }
}
