/*
 * Typed wrapper over ObjectRelationBase for a relation whose targets are
 * ViewSuperbillAccountInsurance objects. Each list method asks ObjectContext.EntityMapFactory for
 * a new empty typed list, lets one of the base Copy methods fill it, and returns it, so every call
 * yields a separate list instance. The sorted variants differ only in how the order is given: one
 * property name, several names, or an IComparer.
 */
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject 
{
	/// <summary>
	/// Summary description for ViewSuperbillAccountInsuranceRelation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewSuperbillAccountInsuranceRelation : ObjectRelationBase<ViewSuperbillAccountInsurance>
	{
		//===================================================================
		//  Constructors
		//===================================================================
		public ViewSuperbillAccountInsuranceRelation(IEntityObject eo, string aRelation)
			:base(eo, aRelation){}

		/// <summary>
		/// Same as the two-argument constructor, but also hands the update and delete Rule values
		/// to the base relation.
		/// </summary>
		public ViewSuperbillAccountInsuranceRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			:base(eo, aRelation, updateRule, deleteRule){}

		//===================================================================
		//  Methods
		//===================================================================
		public IEntityObjectList<ViewSuperbillAccountInsurance> GetReadOnlyList()
		{
			// A new list is created on each call, then CopyToListAndMakeReadOnly fills it and
			// marks it read-only.
			IEntityObjectList<ViewSuperbillAccountInsurance> lResult = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillAccountInsurance>();
			CopyToListAndMakeReadOnly(lResult);
			return lResult;
		}
	
		public IEntityObjectList<ViewSuperbillAccountInsurance> GetSortedList(string propName, SortDirection dir)
		{
			// Sorts by one property in the given direction; the overloads below take an array of
			// property names or an IComparer instead.
			IEntityObjectList<ViewSuperbillAccountInsurance> lResult = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillAccountInsurance>();
			CopyToListAndSort(lResult, propName, dir);
			return lResult;
		}

		public new IEntityObjectList<ViewSuperbillAccountInsurance> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewSuperbillAccountInsurance> lResult = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillAccountInsurance>();
			CopyToListAndSort(lResult, propertyNames, dir);
			return lResult;
		}

		public IEntityObjectList<ViewSuperbillAccountInsurance> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewSuperbillAccountInsurance> lResult = ObjectContext.EntityMapFactory.CreateEntityList<ViewSuperbillAccountInsurance>();
			CopyToListAndSort(lResult, comparer);
			return lResult;
		}

		/// <summary>
		/// Forwards the qualifier format and parameters to base.Find and casts the result to the
		/// typed list.
		/// </summary>
		public new IEntityObjectList<ViewSuperbillAccountInsurance> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<ViewSuperbillAccountInsurance>)base.Find(qualifierFormat, parameters); }
	}
}
