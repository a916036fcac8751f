/*
 * A typed wrapper over the framework's relation base for object-link objects linked from one owner
 * object under a named relation. Each list method gets a new empty typed list from the
 * EntityMapFactory, has a base helper copy the related objects into it (read-only or sorted), and
 * returns it.
 */
namespace cyviRix.Prm.BusinessObject {
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Framework;
	using Neo.Core;

   	[ExcludeFromCodeCoverage]
	public class AR_ViewFinancialCenterClosingSummary_ObjectLinksRelation : ObjectRelationBase<AR_ViewFinancialCenterClosingSummary_ObjectLinks> 
   	{
		/// <summary>
		/// Takes the owning object and the relation's name, with no update or delete rule.
		/// </summary>
		public AR_ViewFinancialCenterClosingSummary_ObjectLinksRelation(IEntityObject eo     , string aRelation)
			: base(eo, aRelation) {
		}

		/// <summary>
		/// Also hands the update and delete rules to the base relation.
		/// </summary>
		public AR_ViewFinancialCenterClosingSummary_ObjectLinksRelation(IEntityObject eo     , string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) {
		}

		/// <summary>
		/// Returns a new list filled by the base helper and made read-only.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks> GetReadOnlyList() {
			IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewFinancialCenterClosingSummary_ObjectLinks>();
			CopyToListAndMakeReadOnly(result);
			return result;
		}
		/// <summary>
		/// Sorts by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewFinancialCenterClosingSummary_ObjectLinks>();
			CopyToListAndSort(result, propName, dir);
			return result;
		}

		/// <summary>
		/// Sorts by several property names in the order given, all in one direction.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewFinancialCenterClosingSummary_ObjectLinks>();
			CopyToListAndSort(result, propertyNames, dir);
			return result;
		}

		/// <summary>
		/// Order comes from the caller's comparer.
		/// </summary>
		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks> GetSortedList(IComparer comparer) {
			IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks> result = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewFinancialCenterClosingSummary_ObjectLinks>();
			CopyToListAndSort(result, comparer);
			return result;
		}

		/// <summary>
		/// Hides the untyped base Find and casts its result to the typed list.
		/// </summary>
		public new IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<AR_ViewFinancialCenterClosingSummary_ObjectLinks>)base.Find(qualifierFormat, parameters);
		}
	}
}
