/*
 * Typed wrapper over a named relation from some entity to its ViewFinancialCenterClosingBatch
 * objects. Each list getter asks the EntityMapFactory for a new empty typed list and lets an
 * ObjectRelationBase helper fill it, either as a read-only copy or sorted. Find passes a formatted
 * qualifier to the base and casts the result.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Collections;
	using Neo.Core;
	using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

    #region Relations
    /// <summary>
    /// Relation collection typed to ViewFinancialCenterClosingBatch.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewFinancialCenterClosingBatchRelation : ObjectRelationBase<ViewFinancialCenterClosingBatch>
    {

        public ViewFinancialCenterClosingBatchRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// The update and delete rules are handed to the base unchanged.
        /// </summary>
        public ViewFinancialCenterClosingBatchRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Each call returns a new list filled by CopyToListAndMakeReadOnly.
        /// </summary>
        public IEntityObjectList<ViewFinancialCenterClosingBatch> GetReadOnlyList()
        {
            IEntityObjectList<ViewFinancialCenterClosingBatch> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFinancialCenterClosingBatch>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Sorts a new list by one property name in the given direction.
        /// </summary>
        public IEntityObjectList<ViewFinancialCenterClosingBatch> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<ViewFinancialCenterClosingBatch> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFinancialCenterClosingBatch>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Same as the single-name overload, but sorts on several properties in order.
        /// </summary>
        public IEntityObjectList<ViewFinancialCenterClosingBatch> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewFinancialCenterClosingBatch> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFinancialCenterClosingBatch>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Sorts a new list with a caller-supplied IComparer.
        /// </summary>
        public IEntityObjectList<ViewFinancialCenterClosingBatch> GetSortedList(System.Collections.IComparer comparer)
        {
            IEntityObjectList<ViewFinancialCenterClosingBatch> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFinancialCenterClosingBatch>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Filters with a formatted qualifier in the base class, then casts to the typed list.
        /// </summary>
        public IEntityObjectList<ViewFinancialCenterClosingBatch> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ViewFinancialCenterClosingBatch>)base.Find(qualifierFormat, parameters);
        }
    }
    #endregion
}
