using System.Collections;
using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Summary for AR_ViewFinancialCenterClosingSummary_BatchInfoRelation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class AR_ViewFinancialCenterClosingSummary_BatchInfoRelation : ObjectRelationBase<AR_ViewFinancialCenterClosingSummary_BatchInfo>
	{
		public AR_ViewFinancialCenterClosingSummary_BatchInfoRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public AR_ViewFinancialCenterClosingSummary_BatchInfoRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Returns the Relation as a list within this context (if created).  Creates a read-only list.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo> GetReadOnlyList()
		{
			IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo> eolist = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewFinancialCenterClosingSummary_BatchInfo>();
			// The list is filled from the relation and then made read-only, so callers cannot add
			// to it or remove from it.
			CopyToListAndMakeReadOnly(eolist);
			return eolist;
		}
		
		/// <summary>
		/// Returns the Relation as a sorted list within this context (if created).  The property specified must be an item in the managed schema.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo> eolist = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewFinancialCenterClosingSummary_BatchInfo>();
			// propName must be a property of this map for the sort to apply.
			CopyToListAndSort(eolist, propName, dir);
			return eolist;
		}
		/// <summary>
		/// Returns the Relation as a sorted list within this context (if created)  The string[] is an ordered set of properties to dictate the sort order.
		/// Note: the firt property has the primary sort.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo> eolist = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewFinancialCenterClosingSummary_BatchInfo>();
			// The first name is the primary sort key; later names only break ties. One direction
			// applies to every key.
			CopyToListAndSort(eolist, propertyNames, dir);
			return eolist;
		}

		/// <summary>
		/// Returns the Relation as a sorted list within this context (if created).  The property specified must be an item in the managed schema.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo> eolist = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewFinancialCenterClosingSummary_BatchInfo>();
			CopyToListAndSort(eolist, comparer);
			return eolist;
		}

		/// <summary>
		/// Finds all related objects based on the supplied parameters.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo> Find(string qualifierFormat, params object[] parameters)
		{
			// The result is cast to the typed list; the cast assumes the base Find returns this
			// entity's list type.
			return (IEntityObjectList<AR_ViewFinancialCenterClosingSummary_BatchInfo>)base.Find(qualifierFormat, parameters);
		}
		
	}
}
