/*
 * Typed wrapper over the relation base for the Credit objects that one entity reaches through a
 * named relation. Each list method asks the context's EntityMapFactory for an empty Credit list,
 * then has the base copy the related objects into it. The copy either marks the list read-only or
 * sorts it by one property, several properties or a comparer. Find casts the base query result to
 * a Credit list.
 */
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    public class CreditRelation : ObjectRelationBase<Credit> {
        public CreditRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)  {
        }
        /// <summary>
        /// Also passes the relation's update and delete rules to the base.
        /// </summary>
        public CreditRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)  {
        }
        public IEntityObjectList<Credit> GetReadOnlyList() {
            IEntityObjectList<Credit> list = ObjectContext.EntityMapFactory.CreateEntityList<Credit>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        public IEntityObjectList<Credit> GetSortedList(string propName, SortDirection dir) {
            IEntityObjectList<Credit> list = ObjectContext.EntityMapFactory.CreateEntityList<Credit>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        public IEntityObjectList<Credit> GetSortedList(string[] propertyNames, SortDirection dir) {
            IEntityObjectList<Credit> list = ObjectContext.EntityMapFactory.CreateEntityList<Credit>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        public IEntityObjectList<Credit> GetSortedList(IComparer comparer) {
            IEntityObjectList<Credit> list = ObjectContext.EntityMapFactory.CreateEntityList<Credit>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        /// <summary>
        /// The cast throws InvalidCastException if the base returns a list that is not an
        /// IEntityObjectList&lt;Credit&gt;.
        /// </summary>
        public new IEntityObjectList<Credit> Find(string qualifierFormat, params object[] parameters)  {
            return (IEntityObjectList<Credit>) base.Find(qualifierFormat, parameters);
        }
    }
}
