/*
 * Typed wrapper around ObjectRelationBase for a relation whose members are
 * ViewStatementBatchDetail objects. Each list method creates a fresh empty typed list through the
 * static EntityMapFactory. It then lets the base fill that list, either sorted or read-only, and
 * returns the new list. Find only casts the base result.
 */
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewStatementBatchDetailRelation : ObjectRelationBase<ViewStatementBatchDetail>
	{
		public ViewStatementBatchDetailRelation(IEntityObject eo, string aRelation) : 
				base(eo, aRelation) 
		{
		}
	
		/// <summary>
		/// The update and delete Rule arguments are passed to the base unchanged.
		/// </summary>
		public ViewStatementBatchDetailRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule) 
		{
		}
	
		public new IEntityObjectList<ViewStatementBatchDetail> GetReadOnlyList()
		{
			// A new list is built on every call, so separate calls never share one list object.
			IEntityObjectList<ViewStatementBatchDetail> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementBatchDetail>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public new IEntityObjectList<ViewStatementBatchDetail> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewStatementBatchDetail> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementBatchDetail>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public new IEntityObjectList<ViewStatementBatchDetail> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewStatementBatchDetail> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementBatchDetail>();
			// Every listed property is sorted in the single direction given.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public new IEntityObjectList<ViewStatementBatchDetail> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewStatementBatchDetail> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementBatchDetail>();
			// The order comes entirely from the caller's comparer.
			CopyToListAndSort(list, comparer);
			return list;
		}

		public new IEntityObjectList<ViewStatementBatchDetail> Find(string qualifierFormat, params object[] parameters)
		{
			// If the base returns a list of another type, the cast throws InvalidCastException.
			return (IEntityObjectList<ViewStatementBatchDetail>)base.Find(qualifierFormat, parameters);
		}
	}
}
