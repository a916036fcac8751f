/*
 * Typed wrapper around ObjectRelationBase for a relation whose members are
 * ViewStatementBalanceByFinancialCenter objects. Each list method creates a fresh empty typed list
 * through the static EntityMapFactory. It then lets the base copy the relation's members into that
 * list, either sorting it or making it read-only, and returns the new list. Find only casts the
 * base result.
 */
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewStatementBalanceByFinancialCenterRelation : ObjectRelationBase<ViewStatementBalanceByFinancialCenter>
	{
		public ViewStatementBalanceByFinancialCenterRelation(IEntityObject eo, string aRelation) : 
				base(eo, aRelation) 
		{
		}
	
		/// <summary>
		/// The update and delete Rule arguments are passed to the base unchanged.
		/// </summary>
		public ViewStatementBalanceByFinancialCenterRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule) 
		{
		}
	
		public new IEntityObjectList<ViewStatementBalanceByFinancialCenter> GetReadOnlyList()
		{
			// A new list is built on every call, so separate calls never return the same list
			// object.
			IEntityObjectList<ViewStatementBalanceByFinancialCenter> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementBalanceByFinancialCenter>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public new IEntityObjectList<ViewStatementBalanceByFinancialCenter> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewStatementBalanceByFinancialCenter> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementBalanceByFinancialCenter>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts by several property names, all in the one direction given.
		/// </summary>
		public new IEntityObjectList<ViewStatementBalanceByFinancialCenter> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewStatementBalanceByFinancialCenter> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementBalanceByFinancialCenter>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public new IEntityObjectList<ViewStatementBalanceByFinancialCenter> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewStatementBalanceByFinancialCenter> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementBalanceByFinancialCenter>();
			// The order comes entirely from the caller's comparer.
			CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<ViewStatementBalanceByFinancialCenter> Find(string qualifierFormat, params object[] parameters)
		{
			// If the base returns a list of a different type, the cast throws
			// InvalidCastException.
			return (IEntityObjectList<ViewStatementBalanceByFinancialCenter>)base.Find(qualifierFormat, parameters);
		}
	}
}
