/*
 * Typed wrapper over ObjectRelationBase for a relation whose members are VisitProcedureOrderAction
 * objects. Each list method creates an empty list through ObjectContext.EntityMapFactory, lets a
 * base helper fill it, and returns it.
 */
#region Using Directives

using System.Collections.Generic;
using System.Data;
using Neo.Framework;
using Neo.Core;
#endregion

#pragma warning disable 1591

namespace  cyviRix.Prm.BusinessObject {
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class VisitProcedureOrderActionRelation : ObjectRelationBase<VisitProcedureOrderAction> {
        /// <summary>
        /// Both constructors pass everything to the base; the second also forwards the update and
        /// delete rules.
        /// </summary>
        public VisitProcedureOrderActionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {
        }
        public VisitProcedureOrderActionRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
        /// <summary>
        /// A new list is created on every call, so separate calls never share a list object.
        /// </summary>
        public IEntityObjectList<VisitProcedureOrderAction> GetReadOnlyList() {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<VisitProcedureOrderAction>() as IEntityObjectList<VisitProcedureOrderAction>;
            base.CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// The three GetSortedList overloads differ only in the sort key: one property name,
        /// several property names, or an IComparer.
        /// </summary>
        public IEntityObjectList<VisitProcedureOrderAction> GetSortedList(string propName, SortDirection dir) {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<VisitProcedureOrderAction>() as IEntityObjectList<VisitProcedureOrderAction>;
            base.CopyToListAndSort(list, propName, dir);
            return list;
        }
        public IEntityObjectList<VisitProcedureOrderAction> GetSortedList(string[] propertyNames, SortDirection dir) {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<VisitProcedureOrderAction>() as IEntityObjectList<VisitProcedureOrderAction>;
            base.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<VisitProcedureOrderAction> GetSortedList(System.Collections.IComparer comparer) {
            var list = ObjectContext.EntityMapFactory.CreateEntityList<VisitProcedureOrderAction>() as IEntityObjectList<VisitProcedureOrderAction>;
            base.CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// The double cast through object changes the base result to the typed list interface and
        /// throws InvalidCastException if the base returns another list type.
        /// </summary>
        public new IEntityObjectList<VisitProcedureOrderAction> Find(string qualifierFormat, params object[] parameters) {
            return (IEntityObjectList<VisitProcedureOrderAction>)(object)base.Find(qualifierFormat, parameters);
        }
    }
}
