/*
 * Wraps one relation of an owning entity whose members are AR_RelLedgerDetailModifier objects,
 * named by aRelation. Each list getter asks the context's EntityMapFactory for a new empty typed
 * list and lets the base class copy the relation's members into it. Callers therefore get a
 * separate copy, sorted or read-only, and do not hold the relation's own collection. Find only
 * narrows the base result to a typed list.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Diagnostics.CodeAnalysis;

    using System.Collections;
    using System.Data;

    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    [ExcludeFromCodeCoverage]
    public class AR_RelLedgerDetailModifierRelation : ObjectRelationBase<AR_RelLedgerDetailModifier>
    {
        public AR_RelLedgerDetailModifierRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// The update and delete rules are handed to the base relation unchanged.
        /// </summary>
        public AR_RelLedgerDetailModifierRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// The copy is made read-only after the members are copied in.
        /// </summary>
        public IEntityObjectList<AR_RelLedgerDetailModifier> GetReadOnlyList()
        {
            IEntityObjectList<AR_RelLedgerDetailModifier> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<AR_RelLedgerDetailModifier>();
            CopyToListAndMakeReadOnly(readOnlyList);
            return readOnlyList;
        }
        
        /// <summary>
        /// Sorts the copy by one property in the given direction.
        /// </summary>
        public IEntityObjectList<AR_RelLedgerDetailModifier> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<AR_RelLedgerDetailModifier> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<AR_RelLedgerDetailModifier>();
            CopyToListAndSort(sortedList, propName, dir);
            return sortedList;
        }
        
        /// <summary>
        /// Several property names, all sorted in the same direction.
        /// </summary>
        public IEntityObjectList<AR_RelLedgerDetailModifier> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            IEntityObjectList<AR_RelLedgerDetailModifier> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<AR_RelLedgerDetailModifier>();
            CopyToListAndSort(sortedList, propertyNames, dir);
            return sortedList;
        }

        /// <summary>
        /// The comparer alone decides the order of the copy.
        /// </summary>
        public IEntityObjectList<AR_RelLedgerDetailModifier> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<AR_RelLedgerDetailModifier> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<AR_RelLedgerDetailModifier>();
            CopyToListAndSort(sortedList, comparer);
            return sortedList;
        }

        /// <summary>
        /// Hides the base Find and casts its result; the cast throws InvalidCastException if the
        /// base returns another list type.
        /// </summary>
        public new IEntityObjectList<AR_RelLedgerDetailModifier> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<AR_RelLedgerDetailModifier>) base.Find(qualifierFormat, parameters);
        }
    }
}
