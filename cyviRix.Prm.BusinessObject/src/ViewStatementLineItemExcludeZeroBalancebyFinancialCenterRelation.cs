using System;
using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// ViewStatementLineItemExcludeZeroBalancebyFinancialCenter:
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewStatementLineItemExcludeZeroBalancebyFinancialCenterRelation : Neo.Framework.ObjectRelationBase<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ViewStatementLineItemExcludeZeroBalancebyFinancialCenterRelation"/> class.
        /// </summary>
        /// <param name="eo">The <see cref="IEntityObject"/> to which the current 
        /// relation belongs.</param>
        /// <param name="aRelation">The relation to execute.</param>
        public ViewStatementLineItemExcludeZeroBalancebyFinancialCenterRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewStatementLineItemExcludeZeroBalancebyFinancialCenterRelation"/> class setting propagation rules to pass on modifications to the parent.
        /// </summary>
        /// <param name="eo">The <see cref="IEntityObject"/> to which the current 
        /// relation belongs.</param>
        /// <param name="aRelation">The relation to execute.</param>
        /// <param name="updateRule">define rules regarding propagation of updates</param>
        /// <param name="deleteRule">define rules regarding propagation of deletes</param>
        public ViewStatementLineItemExcludeZeroBalancebyFinancialCenterRelation(IEntityObject eo, string aRelation,
                                            Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }


        /// <summary>
        /// Returns a read-only list of <see cref="ViewStatementLineItemExcludeZeroBalancebyFinancialCenter" /> 
        /// related to this instance.
        /// </summary>
        /// <returns>A read-only list of <see cref="ViewStatementLineItemExcludeZeroBalancebyFinancialCenter" /> 
        /// related to this instance.</returns>
        public IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> GetReadOnlyList()
        {
            // A fresh list is built on each call, so later changes to the relation are not
            // reflected in a list already returned.
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter>();
            // The copy is read-only; adding or removing items on it is rejected, while the related
            // objects themselves are shared.
            CopyToListAndMakeReadOnly(list);
            return list;
        }


        /// <summary>
        /// Gets a sorted list of <see cref="ViewStatementLineItemExcludeZeroBalancebyFinancialCenter" />
        /// related to this instance.
        /// </summary>
        /// <param name="propName">(property-name) to set sort key</param>
        /// <param name="dir">direction</param>
        /// <returns>A sorted list of <see cref="ViewStatementLineItemExcludeZeroBalancebyFinancialCenter" /> 
        /// related to this instance.</returns>
        public IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> GetSortedList(String propName, SortDirection dir)
        {
            // Sorting happens on the copy, so the relation's own order is left unchanged.
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter>();
            // The property name must match a name GetProperty handles; DBNull columns sort as null
            // values.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Gets a sorted list of <see cref="ViewStatementLineItemExcludeZeroBalancebyFinancialCenter" />
        /// related to this instance.
        /// </summary>
        /// <param name="propertyNames">list of prop names to build a multi-key
        /// sort</param>
        /// <param name="dir">Sort direction</param>
        /// <returns>A sorted list of <see cref="ViewStatementLineItemExcludeZeroBalancebyFinancialCenter" /> 
        /// related to this instance.</returns>
        public IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> GetSortedList(String[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter>();
            // Keys apply in array order, the first being the primary sort key, and one direction
            // applies to every key.
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Gets a sorted list of <see cref="ViewStatementLineItemExcludeZeroBalancebyFinancialCenter" />
        /// related to this instance.
        /// </summary>
        /// <param name="comparer">IComparer instance to support custom sorting</param>
        /// <returns>A sorted list of <see cref="ViewStatementLineItemExcludeZeroBalancebyFinancialCenter" /> 
        /// related to this instance.</returns>
        public IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter>();
            // The comparer receives the entity objects; it must handle every item in the relation.
            CopyToListAndSort(list, comparer);
            return list;
        }
        
        public new IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter> Find(string qualifierFormat, params object[] parameters)
        {
            // The filter applies only to objects in this relation, and the cast narrows the base
            // list to this view's type.
            return (IEntityObjectList<ViewStatementLineItemExcludeZeroBalancebyFinancialCenter>)base.Find(qualifierFormat, parameters);
        }


    }
}
