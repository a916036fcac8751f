/*
 * Typed view of a relation whose members are MessageeRxMedicationHistory entities. It is created
 * for an owning entity and a relation name, optionally with update and delete rules. Each list
 * method creates a new, empty typed list through EntityMapFactory and has the base fill it, either
 * as a read-only copy or sorted by one property, several properties or a comparer. Callers
 * therefore get a separate list, not the relation itself. Find narrows the relation with a
 * formatted qualifier and casts the base result.
 */
namespace cyviRix.Prm.BusinessObject
{
  using System.Collections;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    using System.Diagnostics.CodeAnalysis;
    [ExcludeFromCodeCoverage]
    public class MessageeRxMedicationHistoryRelation : ObjectRelationBase<MessageeRxMedicationHistory>
    {

        public MessageeRxMedicationHistoryRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        public MessageeRxMedicationHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        #region Public propterties and methods


        public IEntityObjectList<MessageeRxMedicationHistory> GetReadOnlyList()
        {
            IEntityObjectList<MessageeRxMedicationHistory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageeRxMedicationHistory>();
            // The base copies the relation's members into the new list and then makes it
            // read-only.
            base.CopyToListAndMakeReadOnly(list);
            return list;
        }

        public IEntityObjectList<MessageeRxMedicationHistory> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<MessageeRxMedicationHistory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageeRxMedicationHistory>();
            base.CopyToListAndSort(list, propName, dir);
            return list;
        }

        public IEntityObjectList<MessageeRxMedicationHistory> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            // With several property names, every name is sorted in the single direction dir.
            IEntityObjectList<MessageeRxMedicationHistory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageeRxMedicationHistory>();
            base.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        public IEntityObjectList<MessageeRxMedicationHistory> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<MessageeRxMedicationHistory> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageeRxMedicationHistory>();
            // Ordering is entirely up to the supplied IComparer.
            base.CopyToListAndSort(list, comparer);
            return list;
        }

        public IEntityObjectList<MessageeRxMedicationHistory> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<MessageeRxMedicationHistory>) base.Find(qualifierFormat, parameters);
        }
        #endregion
    }
} // End Namespace
