/*
 * A typed wrapper over the framework's relation base for deposits-with-balance objects linked from
 * one owner object under a named relation. Each list method asks the EntityMapFactory for a new
 * empty typed list, lets a base helper copy the related objects into it (made read-only or
 * sorted), and returns that new list.
 */
namespace cyviRix.Prm.BusinessObject {
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Framework;
	using Neo.Core;

   	[ExcludeFromCodeCoverage]
	public class AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceRelation : ObjectRelationBase<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> 
   	{
		/// <summary>
		/// Takes the owning object and the relation's name, with no update or delete rule.
		/// </summary>
		public AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceRelation(IEntityObject eo     , string aRelation)
			: base(eo, aRelation) {
		}

		/// <summary>
		/// Same as the two-argument form but also passes the update and delete rules on to the base
		/// relation.
		/// </summary>
		public AR_ViewFinancialCenterClosingSummary_DepositsWithBalanceRelation(IEntityObject eo     , string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// The caller receives a new list filled by the base helper and made read-only.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> GetReadOnlyList() {
			IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance>();
			CopyToListAndMakeReadOnly(result);
			return result;
		}
		/// <summary>
		/// Sorts by a single property name in the given direction.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance>();
			CopyToListAndSort(result, propName, dir);
			return result;
		}

		/// <summary>
		/// Sorts by several property names in the order given, all in one direction.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance>();
			CopyToListAndSort(result, propertyNames, dir);
			return result;
		}

		/// <summary>
		/// Order comes from the caller's comparer instead of property names.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> GetSortedList(IComparer comparer) {
			IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance>();
			CopyToListAndSort(result, comparer);
			return result;
		}

		/// <summary>
		/// Hides the untyped base Find and casts its result to the typed list.
		/// </summary>
		public new IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<AR_ViewFinancialCenterClosingSummary_DepositsWithBalance>)base.Find(qualifierFormat, parameters);
		}
	}
}
