/*
 * Gives typed views of the ViewARPBalanceWithName objects held by a named relation of a parent
 * entity object. Each accessor obtains a new empty list from the context's entity map factory and
 * fills it through the inherited ObjectRelationBase copy methods. The list can be made read-only,
 * or sorted by one property name, several property names or a comparer. Callers therefore get a
 * fresh list on every call and never the relation's own storage.
 */
using Neo.Core;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class ViewARPBalanceWithNameRelation : ObjectRelationBase<ViewARPBalanceWithName> {
        public ViewARPBalanceWithNameRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
        /// <summary>
        /// The update and delete rules go unchanged to the base relation.
        /// </summary>
        public ViewARPBalanceWithNameRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
        public IEntityObjectList<ViewARPBalanceWithName> GetReadOnlyList() {
            IEntityObjectList<ViewARPBalanceWithName> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewARPBalanceWithName>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        public IEntityObjectList<ViewARPBalanceWithName> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<ViewARPBalanceWithName> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewARPBalanceWithName>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }
        public IEntityObjectList<ViewARPBalanceWithName> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<ViewARPBalanceWithName> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewARPBalanceWithName>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<ViewARPBalanceWithName> GetSortedList(IComparer comparer) {
            IEntityObjectList<ViewARPBalanceWithName> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewARPBalanceWithName>();
            CopyToListAndSort(list, comparer);
            return list;
        }
        public IEntityObjectList<ViewARPBalanceWithName> Find(string qualifierFormat, params object[] parameters) {
            // The untyped base search result is cast to the typed list interface, and a result of
            // another type makes the cast throw.
            return (IEntityObjectList<ViewARPBalanceWithName>)base.Find(qualifierFormat, parameters);
        }
    }
}
