using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    // Object relation class
    [ExcludeFromCodeCoverage]
    public class AR_ViewTransactionsByPayerCreditRelation : ObjectRelationBase<AR_ViewTransactionsByPayerCredit>
    {
		/// <summary>
		/// Wraps the relation named by aRelation on the owning object eo, using the base class's
		/// default update and delete rules.
		/// </summary>
		public AR_ViewTransactionsByPayerCreditRelation( IEntityObject eo, string aRelation) : base( eo, aRelation)
		{
		}

        /// <summary>
        /// This overload passes explicit System.Data.Rule values for update and delete through to
        /// the base relation.
        /// </summary>
        public AR_ViewTransactionsByPayerCreditRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Returns a read-only IEntityObjectList that contains the objects related to the owner through this Relation.
        /// </summary>
        public IEntityObjectList<AR_ViewTransactionsByPayerCredit> GetReadOnlyList()
        {
            // Each call builds a new list from the factory, so callers never share one list
            // instance. The list is made read-only once it is filled.
            IEntityObjectList<AR_ViewTransactionsByPayerCredit> ar_viewtransactionsbypayercreditList = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactionsByPayerCredit>();
            this.CopyToListAndMakeReadOnly(ar_viewtransactionsbypayercreditList);
            return ar_viewtransactionsbypayercreditList;
        }

        /// <summary>
        /// Returns an object list that has been sorted by the named property in the supplied direction.
        /// </summary>
        public IEntityObjectList<AR_ViewTransactionsByPayerCredit> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<AR_ViewTransactionsByPayerCredit> ar_viewtransactionsbypayercreditList = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactionsByPayerCredit>();
            // The relation's objects are copied into the new list and then sorted. The relation
            // itself is not reordered.
            this.CopyToListAndSort(ar_viewtransactionsbypayercreditList, propName, dir);
            return ar_viewtransactionsbypayercreditList;
        }

        /// <summary>
        /// Returns a list sorted by the named properties in the supplied direction.
        /// </summary>
        public IEntityObjectList<AR_ViewTransactionsByPayerCredit> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<AR_ViewTransactionsByPayerCredit> ar_viewtransactionsbypayercreditList = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactionsByPayerCredit>();
            // Sorts by several property names in order. The single direction applies to all of
            // them.
            this.CopyToListAndSort(ar_viewtransactionsbypayercreditList, propertyNames, dir);
            return ar_viewtransactionsbypayercreditList;
        }

        /// <summary>
        /// Returns an object list that has been sorted by the specified IComparer.
        /// </summary>
        public IEntityObjectList<AR_ViewTransactionsByPayerCredit> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<AR_ViewTransactionsByPayerCredit> ar_viewtransactionsbypayercreditList = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewTransactionsByPayerCredit>();
            this.CopyToListAndSort(ar_viewtransactionsbypayercreditList, comparer);
            return ar_viewtransactionsbypayercreditList;
        }

        /// <summary>
        /// Returns an IEntityObject list that represents the qualifier subset of the EntityObjectList built from the relation. 
        /// Method param qualifierFormat must be zero based and use {#} format for any parameter replacements where # = the ordinal of the parameter.
        /// </summary>
        public IEntityObjectList<AR_ViewTransactionsByPayerCredit> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast assumes that base.Find returns a list typed for this view. It throws
            // InvalidCastException if it does not.
            return (IEntityObjectList<AR_ViewTransactionsByPayerCredit>)base.Find(qualifierFormat, parameters);
        }
    }
}
