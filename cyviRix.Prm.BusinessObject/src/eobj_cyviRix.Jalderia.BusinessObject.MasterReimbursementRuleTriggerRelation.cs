/*
 * Typed view of a relation from an owner entity to its trigger entities. Each list method creates
 * a new empty list from EntityMapFactory and has the base copy the relation's members into it,
 * either made read-only or sorted. The caller therefore gets a new list instance on every call.
 * The sorted forms accept one property name, several names or a comparer.
 */
namespace cyviRix.Prm.BusinessObject {
    using System.Data;
    using Neo.Framework;
    using Neo.Core;

    using System.Diagnostics.CodeAnalysis;

[ExcludeFromCodeCoverage]
    public class MasterReimbursementRuleTriggerRelation : ObjectRelationBase<MasterReimbursementRuleTrigger> {

        public MasterReimbursementRuleTriggerRelation(IEntityObject eo,
            string aRelation) : base(eo, aRelation) { }

        /// <summary>
        /// Takes explicit update and delete rules; the two-argument constructor leaves them to the
        /// base class.
        /// </summary>
        public MasterReimbursementRuleTriggerRelation(IEntityObject eo,
            string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

        public IEntityObjectList<MasterReimbursementRuleTrigger> GetReadOnlyList()
        {
            var l = ObjectContext.EntityMapFactory.CreateEntityList<MasterReimbursementRuleTrigger>();
            CopyToListAndMakeReadOnly(l);
            return l;
        }

        /// <summary>
        /// Sorts by one property in the given direction; the array overload below sorts by several
        /// names.
        /// </summary>
        public IEntityObjectList<MasterReimbursementRuleTrigger> GetSortedList(string propName, SortDirection dir)
        {
            var l = ObjectContext.EntityMapFactory.CreateEntityList<MasterReimbursementRuleTrigger>();
            CopyToListAndSort(l, propName, dir);
            return l;
        }

        public IEntityObjectList<MasterReimbursementRuleTrigger> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var l = ObjectContext.EntityMapFactory.CreateEntityList<MasterReimbursementRuleTrigger>();
            CopyToListAndSort(l, propertyNames, dir);
            return l;
        }

        public IEntityObjectList<MasterReimbursementRuleTrigger> GetSortedList(System.Collections.IComparer comparer)
        {
            var l = ObjectContext.EntityMapFactory.CreateEntityList<MasterReimbursementRuleTrigger>();
            CopyToListAndSort(l, comparer);
            return l;
        }

        public new IEntityObjectList<MasterReimbursementRuleTrigger> Find(string qualifierFormat, params object[] parameters) {
            // Hides the base Find with new and casts its result, via object, to the trigger list
            // type.
            return (IEntityObjectList<MasterReimbursementRuleTrigger>) (object) base.Find(qualifierFormat, parameters);
        }

    }
}
