/*
 * Exposes the ViewBatchProcessDetailEHIExtractRefresh objects reached through one named relation
 * of an entity object as typed lists. Each list method asks the context's EntityMapFactory for a
 * new empty typed list, has the base class fill it as read-only or sorted, and returns it, so each
 * call returns a new list object.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using Neo.Core;
	using Neo.Framework;
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ViewBatchProcessDetailEHIExtractRefreshRelation : ObjectRelationBase<ViewBatchProcessDetailEHIExtractRefresh>
	{
		public ViewBatchProcessDetailEHIExtractRefreshRelation(IEntityObject eo, String aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Also passes the update and delete rules to the base class; the two-argument constructor
		/// passes none.
		/// </summary>
		public ViewBatchProcessDetailEHIExtractRefreshRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh> GetReadOnlyList()
		{
			IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh> outputList = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailEHIExtractRefresh>();

			CopyToListAndMakeReadOnly(outputList);
			return outputList;
		}

		public IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh> outputList = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailEHIExtractRefresh>();

			CopyToListAndSort(outputList, propName, dir);

			return outputList;
		}

		/// <summary>
		/// Sorts by several property names in the given direction; the next overload takes a
		/// comparer instead.
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh> outputList = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailEHIExtractRefresh>();

			CopyToListAndSort(outputList, propertyNames, dir);

			return outputList;
		}

		public IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh> outputList = ObjectContext.EntityMapFactory.CreateEntityList<ViewBatchProcessDetailEHIExtractRefresh>();

			CopyToListAndSort(outputList, comparer);

			return outputList;
		}

		/// <summary>
		/// Casts the base result to the typed list; a non-null result of another type throws
		/// InvalidCastException.
		/// </summary>
		public IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh> Find(String qualifierFormat, params Object[]parameters)
		{
			return (IEntityObjectList<ViewBatchProcessDetailEHIExtractRefresh>) base.Find(qualifierFormat, parameters);
		}
	}
}
