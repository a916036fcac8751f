/*
 * Gives a typed view of a one-to-many relation from an owning entity, passed in with the relation
 * name, to its AR_ViewFinancialCenterClosingSummary children; storage and lookup come from
 * ObjectRelationBase. Each list method asks the static ObjectContext.EntityMapFactory for a new
 * empty typed list and has the base fill it, either made read-only or sorted.
 */
namespace cyviRix.Prm.BusinessObject
{
	using Neo.Core;
	using System;
	using System.Data;
	using System.Collections;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Framework;
	using System.Xml.Serialization;

	#region ObjectRelation

	/// <summary>
	/// Represents the one to many relationship of
	/// AR_ViewFinancialCenterClosingSummary to its children
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AR_ViewFinancialCenterClosingSummaryRelation : Neo.Framework.ObjectRelationBase<AR_ViewFinancialCenterClosingSummary>
	{
		public AR_ViewFinancialCenterClosingSummaryRelation(Neo.Core.IEntityObject eo,
			string aRelation)
			: base(eo, aRelation)
		{
		}
		/// <summary>
		/// Adds update and delete Rule values, which are passed unchanged to the base.
		/// </summary>
		public AR_ViewFinancialCenterClosingSummaryRelation(Neo.Core.IEntityObject eo,
			string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<AR_ViewFinancialCenterClosingSummary> GetReadOnlyList()
		{
			// A new list is built on every call, so repeated calls return separate list objects.
			IEntityObjectList<AR_ViewFinancialCenterClosingSummary> list = (Neo.Core.ObjectContext.EntityMapFactory).CreateEntityList<AR_ViewFinancialCenterClosingSummary>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}
		public Neo.Core.IEntityObjectList<AR_ViewFinancialCenterClosingSummary> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<AR_ViewFinancialCenterClosingSummary> list = (Neo.Core.ObjectContext.EntityMapFactory).CreateEntityList<AR_ViewFinancialCenterClosingSummary>();
			// Sorts by one property name in the given direction; the string[] overload sorts by
			// several names, and the IComparer overload leaves the order to the comparer.
			this.CopyToListAndSort(list, propName, dir);
			return list;
		}
		public Neo.Core.IEntityObjectList<AR_ViewFinancialCenterClosingSummary> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<AR_ViewFinancialCenterClosingSummary> list = (Neo.Core.ObjectContext.EntityMapFactory).CreateEntityList<AR_ViewFinancialCenterClosingSummary>();
			this.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public Neo.Core.IEntityObjectList<AR_ViewFinancialCenterClosingSummary> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<AR_ViewFinancialCenterClosingSummary> list = (Neo.Core.ObjectContext.EntityMapFactory).CreateEntityList<AR_ViewFinancialCenterClosingSummary>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}
		public Neo.Core.IEntityObjectList<AR_ViewFinancialCenterClosingSummary> Find(string qualifierFormat,
			params Object[] parameters)
		{
			// Casts the base result to the typed list; the cast throws if the base returns any
			// other list type.
			return (Neo.Core.IEntityObjectList<AR_ViewFinancialCenterClosingSummary>)(base.Find(qualifierFormat, parameters));
		}
	}
	#endregion
}
