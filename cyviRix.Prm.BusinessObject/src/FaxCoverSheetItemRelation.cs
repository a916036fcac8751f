/*
 * Typed wrapper over ObjectRelationBase for the set of FaxCoverSheetItem entities reached from
 * another entity through a named relation. Each list method creates a fresh empty list through
 * EntityMapFactory, has the base class fill it (made read-only or sorted), and returns that new
 * list object.
 */
using System;
using System.Collections;

using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	#region FaxCoverSheetItemRelation
	[ExcludeFromCodeCoverage]
	public class FaxCoverSheetItemRelation:ObjectRelationBase<FaxCoverSheetItem>
	{
		#region constructor
		public FaxCoverSheetItemRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) 
		{
		}
		/// <summary>
		/// This overload passes update and delete rules to the base.
		/// </summary>
		public FaxCoverSheetItemRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) 
		{
		}
		#endregion
		#region Method
		
		public IEntityObjectList<FaxCoverSheetItem> GetReadOnlyList()
		{
			IEntityObjectList<FaxCoverSheetItem> aList = ObjectContext.EntityMapFactory.CreateEntityList<FaxCoverSheetItem>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}
		
		public IEntityObjectList<FaxCoverSheetItem> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<FaxCoverSheetItem> aList = ObjectContext.EntityMapFactory.CreateEntityList<FaxCoverSheetItem>();
			// Sorting is by the named property in the given direction, done by the base class.
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}
		
		public IEntityObjectList<FaxCoverSheetItem> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<FaxCoverSheetItem> aList = ObjectContext.EntityMapFactory.CreateEntityList<FaxCoverSheetItem>();
			CopyToListAndSort(aList, propertyNames,dir);
			return aList;
		}
		
		public IEntityObjectList<FaxCoverSheetItem> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<FaxCoverSheetItem> aList = ObjectContext.EntityMapFactory.CreateEntityList<FaxCoverSheetItem>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}
		public IEntityObjectList<FaxCoverSheetItem> Find(String qualifierFormat, params object[] parameters )
		{
			// The "as" cast yields null if the base result is not a FaxCoverSheetItem list.
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<FaxCoverSheetItem>;
		}
		#endregion
	}
		
	#endregion //FaxCoverSheetItemRelation
}
