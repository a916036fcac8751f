/*
 * Wraps one named relation from an owning entity object to its related Deposit objects, using
 * ObjectRelationBase<Deposit>, and hands out typed copies of it. Each list method gets a fresh,
 * empty Deposit list from ObjectContext.EntityMapFactory and has the base class fill it. The copy
 * is either made read-only or sorted by one property, by several properties, or by a comparer.
 * Callers therefore receive a new list object rather than the relation itself.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Collections;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using Neo.Core;
    using Neo.Framework;

    [ExcludeFromCodeCoverage]
    public class DepositRelation : ObjectRelationBase<Deposit>
    {
        public DepositRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Passes the update and delete Rule values to the base class unchanged; the two-argument
        /// constructor supplies none.
        /// </summary>
        public DepositRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        public IEntityObjectList<Deposit> GetReadOnlyList()
        {
            IEntityObjectList<Deposit> list = ObjectContext.EntityMapFactory.CreateEntityList<Deposit>();
            base.CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<Deposit> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<Deposit> list = ObjectContext.EntityMapFactory.CreateEntityList<Deposit>();
            base.CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<Deposit> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<Deposit> list = ObjectContext.EntityMapFactory.CreateEntityList<Deposit>();
            base.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<Deposit> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<Deposit> list = ObjectContext.EntityMapFactory.CreateEntityList<Deposit>();
            base.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Unlike the list getters, this leaves filtering to the base Find and casts its untyped
        /// result. The cast throws InvalidCastException if that result is not a Deposit list.
        /// </summary>
        public IEntityObjectList<Deposit> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<Deposit>)base.Find(qualifierFormat, parameters);
        }
    }
}
