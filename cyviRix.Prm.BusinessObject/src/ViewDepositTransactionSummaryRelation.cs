/*
 * Gives typed access to the ViewDepositTransactionSummary objects reached through one named
 * relation of another entity object. Every list method creates a fresh empty list from
 * ObjectContext.EntityMapFactory and has an ObjectRelationBase helper fill it, so each call
 * returns a new list object.
 */
using System;
using System.Collections;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewDepositTransactionSummaryRelation : ObjectRelationBase<ViewDepositTransactionSummary>
	{
		public ViewDepositTransactionSummaryRelation(IEntityObject eo, String aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// This overload also passes update and delete Rule values to the base; the shorter
		/// constructor passes none.
		/// </summary>
		public ViewDepositTransactionSummaryRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		
		/// <summary>
		/// The list is filled and then marked read-only by the base helper.
		/// </summary>
		public IEntityObjectList<ViewDepositTransactionSummary> GetReadOnlyList()
		{
			IEntityObjectList<ViewDepositTransactionSummary> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDepositTransactionSummary>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		/// <summary>
		/// The sort overloads order the copied list by one property name, by several property names
		/// in the given direction, or by a caller-supplied IComparer.
		/// </summary>
		public IEntityObjectList<ViewDepositTransactionSummary> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewDepositTransactionSummary> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDepositTransactionSummary>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public IEntityObjectList<ViewDepositTransactionSummary> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewDepositTransactionSummary> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDepositTransactionSummary>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public IEntityObjectList<ViewDepositTransactionSummary> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewDepositTransactionSummary> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewDepositTransactionSummary>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Hides the base Find, passing the format and parameters through unchanged and casting the
		/// untyped result to the typed list.
		/// </summary>
		public new IEntityObjectList<ViewDepositTransactionSummary> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewDepositTransactionSummary>)base.Find(qualifierFormat, parameters);
		}
		
	}
}
