using Neo.Framework;
using Neo.Core.Util;
using Neo.Core;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Data;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This object represents the properties and methods of a ViewCreditCardTransactionHistory.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewCreditCardTransactionHistoryRelation : ObjectRelationBase<ViewCreditCardTransactionHistory>
	{
		/// <param name="eo">A reference to the parent object which contains this relation.</param>
		/// <param name="aRelation">The name of the relation.</param>
		public ViewCreditCardTransactionHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		/// <param name="eo">A reference to the parent object which contains this relation.</param>
		/// <param name="aRelation">The name of the relation.</param>
		/// <param name="updateRule">Specifies the action to perform during an update.</param>
		/// <param name="deleteRule">Specifies the action to perform during a delete.</param>
		public ViewCreditCardTransactionHistoryRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// Builds a fresh list and fills it, so changes to the returned list never reach the
		/// relation.
		/// </summary>
		public IEntityObjectList<ViewCreditCardTransactionHistory> GetReadOnlyList()
		{
			IEntityObjectList<ViewCreditCardTransactionHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCreditCardTransactionHistory>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		/// <summary>
		/// Returns a new list sorted by one property; the relation's own order stays as it was.
		/// </summary>
		public IEntityObjectList<ViewCreditCardTransactionHistory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewCreditCardTransactionHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCreditCardTransactionHistory>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Same as above, but sorts by several properties with one direction for all of them.
		/// </summary>
		public IEntityObjectList<ViewCreditCardTransactionHistory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewCreditCardTransactionHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCreditCardTransactionHistory>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// Sorts with a caller-supplied comparer; the comparer must accept
		/// ViewCreditCardTransactionHistory objects.
		/// </summary>
		public IEntityObjectList<ViewCreditCardTransactionHistory> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewCreditCardTransactionHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewCreditCardTransactionHistory>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Returns a new list filled with all objects in this collection where <paramref name="qualifierFormat"/>,
		/// when formatted with the <paramref name="parameters"/>, yeilds a true condition.
		/// </summary>
		/// <param name="qualifierFormat">
		/// A qualifier that will be applied against this collection. This follows the same syntax as <see cref="Neo.Core.Qualifier.Format"/>.
		/// </param>
		/// <param name="parameters">
		/// Arguments to the format.
		/// </param>
		/// <returns></returns>
		public IEntityObjectList<ViewCreditCardTransactionHistory> Find(string qualifierFormat, params object[] parameters)
		{ return (IEntityObjectList<ViewCreditCardTransactionHistory>)base.Find(qualifierFormat, parameters); }
    }
}
